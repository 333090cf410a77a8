/*
 * Options holds no state; its empty constructor adds nothing to the default.
 */
namespace PS3ThemeManager
{
    public class Options
    {
        public Options()
        {
        }
    }
}
