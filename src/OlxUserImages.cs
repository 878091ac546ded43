/*
 * An empty class whose public constructor takes no arguments and does nothing.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        public OlxUserImages()
        {
        }
    }
}
