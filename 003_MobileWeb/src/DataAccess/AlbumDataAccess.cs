/*
 * Supplies a fixed, in-memory set of albums that the thumbnail list pages bind to; nothing is read
 * from storage.
 */
using System.Collections.Generic;

namespace Mobile.Web.DataAccess
{
    public class AlbumDataAccess
    {
        /// <summary>
        /// Builds a new list and new Album objects on every call, so one caller's changes never
        /// reach another; the list holds three albums in insertion order.
        /// </summary>
        public static List<Album> GetAlbums()
        {
            List<Album> list = new List<Album>();

            Album Phoenix = new Album("/Images/thumb/album-p.jpg", "Phoenix", "Wolfgang Amadeus Phoenix");
            Album WhiteStripes = new Album("/Images/thumb/album-ws.jpg", "The White Stripes", "Elephant");
            Album ArcadeFire = new Album("/Images/thumb/album-af.jpg", "Arcade Fire", "The Suburbs");

            list.Add(Phoenix);
            list.Add(WhiteStripes);
            list.Add(ArcadeFire);

            return list;
        }
    }
}
