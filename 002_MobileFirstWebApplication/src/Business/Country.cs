/*
 * Pairs a country name with a number, which CountryManager sets to that country's user count.
 */
namespace Mobile.FirstWebApplication.Business
{
    public class Country
    {
        public string Name { get; set; }

        public int Number { get; set; }

        public Country()
        {
            Number = 0;
        }

        public Country(string name, int number)
        {
			Name = name;

			Number = number;
		}
    }
}
