/*
 * Holds one album's thumbnail image path, artist and title as settable strings, filled in by the
 * constructor.
 */
namespace Mobile.Web.DataAccess
{
    public class Album
    {
        public string AlbumUrl { get; set; }
        public string Artist { get; set; }
        public string Title { get; set; }

        public Album(string albumUrl, string artist, string title)
        {
            AlbumUrl = albumUrl;
            Artist = artist;
            Title = title;
        }       
    }
}
