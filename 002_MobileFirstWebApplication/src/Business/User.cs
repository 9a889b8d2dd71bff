/*
 * Holds one user's name, active flag, country and age, plus the upper-cased first letter of the
 * name.
 */
namespace Mobile.FirstWebApplication.Business
{
    public class User
    {
        public string Name { get; set; }

        public bool IsActive { get; set; }

        public string Country { get; set; }

        public char FirstLetter { get; set; }

        public int Age { get; set; }

        public User(string name, bool isActive, string country, int age)
        {
            Name = name;
            IsActive = isActive;
            Country = country;
            Age = age;
            // A null or empty name throws here because Substring(0, 1) needs one character; "yann"
            // gives 'Y'.
            FirstLetter = System.Convert.ToChar(name.Substring(0, 1).ToUpper());
        }
    }
}
