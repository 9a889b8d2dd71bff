/*
 * Holds one car maker's flag image path, name, model count and country; the country is the key
 * that several pages sort the list by.
 */
namespace Mobile.Web.DataAccess
{
    public class Car
    {
        public string FlagUrl { get; set; }
        public string Name { get; set; }
        public int ModelsNumber { get; set; }
        public string Country { get; set; }

        public Car(string flagUrl,string name, int modelsNumber,string country)
        {
            FlagUrl = flagUrl;
            Name = name;
            ModelsNumber = modelsNumber;
            Country = country;
        }       
    }
}
