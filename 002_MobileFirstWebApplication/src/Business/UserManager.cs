/*
 * Keeps the user list in the ASP.NET session under one fixed key, so each visitor has a separate
 * list that starts as thirteen sample users and grows as users are added. GetUsers creates and
 * stores the sample list on first access. AddUser and GetUsersByCountry both call GetUsers first,
 * so the session entry exists before they read it. Every method needs HttpContext.Current with an
 * available session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Mobile.FirstWebApplication.Business
{
    public static class UserManager
    {
        /// <summary>
        /// Every method here reads and writes the session through this key.
        /// </summary>
        public const string UsersSessionKey = "Users";
    
        public static List<User> GetUsers()
        {
            List<User> users = null;

            // A stored value that is not a List<User> counts as missing and is overwritten by a
            // fresh sample list.
            if (HttpContext.Current.Session[UsersSessionKey] != null && HttpContext.Current.Session[UsersSessionKey] is List<User>)
            {
                users = HttpContext.Current.Session[UsersSessionKey] as List<User>;
            }
            else
            {
                users = GetMockUserList();
                HttpContext.Current.Session[UsersSessionKey] = users;
            }

            return users;
        }

        /// <summary>
        /// Sample data is thirteen users: four in France, four in Germany and five in the USA, aged
        /// 5 to 79.
        /// </summary>
        private static List<User> GetMockUserList()
        {
            var users = new List<User>();

            var yohann = new User("Yohann", true, "France", 28);
            var francis = new User("Francis", false, "France", 32);
            var jean = new User("Jean", true, "France", 16);
            var yann = new User("Yann", true, "France", 5);

            var markus = new User("Markus", true, "Germany", 39);
            var raimund = new User("Raimund", true, "Germany", 20);
            var tankred = new User("Tankred", false, "Germany", 16);
            var vinzens = new User("Vinzens", true, "Germany", 7);

            var mike = new User("Mike", true, "USA", 39);
            var joe = new User("Joe", false, "USA", 12);
            var john = new User("John", true, "USA", 10);
            var billy = new User("Billy", true, "USA", 79);
            var bob = new User("Bob", true, "USA", 48);

            users.Add(yohann);
            users.Add(francis);
            users.Add(jean);
            users.Add(yann);
            users.Add(markus);
            users.Add(raimund);
            users.Add(tankred);
            users.Add(vinzens);
            users.Add(mike);
            users.Add(joe);
            users.Add(john);
            users.Add(billy);
            users.Add(bob);

            return users;
        }

        /// <summary>
        /// A null or empty name adds nothing and reports nothing; country and age are stored as
        /// given, without checks.
        /// </summary>
        public static void AddUser(string name, bool isActive, string country, int age)
        {
            // GetUsers makes the session list first when it does not exist yet.
            GetUsers();

            if (HttpContext.Current.Session[UsersSessionKey] != null && HttpContext.Current.Session[UsersSessionKey] is List<User>)
            {
                var users = HttpContext.Current.Session[UsersSessionKey] as List<User>;
                
                if (users != null && !string.IsNullOrEmpty(name))
                {
                    var user = new User(name, isActive, country, age);
                    users.Add(user);

                    HttpContext.Current.Session[UsersSessionKey] = users;
                }
            }
        }

        /// <summary>
        /// Country matching uses exact, case-sensitive string equality, so "france" finds nobody
        /// and gives an empty list; matches keep the session list's order.
        /// </summary>
        public static List<User> GetUsersByCountry(string country)
        {
            List<User> users = null;
            var usersCountry = GetUsers();

            if (usersCountry != null)
            {
                var usersList = usersCountry.Where(p => p.Country == country);
            
                users = usersList.ToList();
            }

            return users;
        }
    }
}
