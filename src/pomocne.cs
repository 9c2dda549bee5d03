/*
 * Provides a static parity test for integers.
 */
namespace VyukovaHra
{
    static public class pomocne
    {
        static public bool liche(int x)
        {
            // Testing for nonzero also catches negative odd numbers, whose remainder is -1.
            if (x % 2 != 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
