/*
 * Builds the country list by grouping the session's users by exact Country string and counting
 * each group, so only countries with users appear.
 */
using System.Collections.Generic;
using System.Linq;

namespace Mobile.FirstWebApplication.Business
{
    public static class CountryManager
    {
        public static List<Country> GetCountries()
        {
            var countries = new List<Country>();
            var users = UserManager.GetUsers();

            if (users != null)
			{
			    // Groups keep first-seen order; the sample list gives France 4, Germany 4, USA 5.
			    var usersGroupedByCountries = users.GroupBy(p => p.Country).Select(g => new Country(g.Key, g.Count()));

				countries = usersGroupedByCountries.ToList(); 
            }
            
            return countries;
        }
    }
}
