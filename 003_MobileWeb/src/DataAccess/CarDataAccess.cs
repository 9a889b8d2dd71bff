/*
 * Supplies a fixed, in-memory list of eight car makers that the form, list and theme pages bind to
 * as their data source.
 */
using System.Collections.Generic;

namespace Mobile.Web.DataAccess
{
    public class CarDataAccess
    {
       /// <summary>
       /// Returns a new list on each call, ordered alphabetically by name rather than by country,
       /// so pages that need country order sort it themselves with OrderBy; several makers share a
       /// flag image path.
       /// </summary>
       public static List<Car> GetCars()
        {
            List<Car> list = new List<Car>();

            Car Audi = new Car("/Images/flag_germany.png", "Audi", 5,"Germany");
            Car BMW = new Car("/Images/flag_germany.png", "BMW", 2, "Germany");
            Car Citroen = new Car("/Images/flag_france.png","Citroen",2, "France");
            Car Ford = new Car("/Images/flag_usa.png","Ford",3, "USA");
            Car GMC = new Car("/Images/flag_usa.png","GMC",4, "USA");
            Car Jeep = new Car("/Images/flag_usa.png", "Jeep",3, "USA");
            Car Mini = new Car("/Images/flag_germany.png", "Mini",2, "Germany");
            Car Volkswagen = new Car("/Images/flag_germany.png","Volkswagen",14, "Germany");

            list.Add(Audi);
            list.Add(BMW);
            list.Add(Citroen);
            list.Add(Ford);
            list.Add(GMC);
            list.Add(Jeep);
            list.Add(Mini);
            list.Add(Volkswagen);

            return list;
        }
      
    }
}
