/*
 * Declares a class with no state or behavior beyond a parameterless constructor.
 */
namespace DravoRa.WelvoLio
{
    public class Localizer
    {
        public Localizer()
        {
        }
    }
}
