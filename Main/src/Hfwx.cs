using DwrUtility;

namespace Main
{
    internal class Hfwx
    {
        internal static string T
        {
            get
            {
                string a = Ihfnm.Sn;
                // Only a non-null result from T stops later decoding.
                if (a == null)
                {
                    a = new Clcq().Oi().T(86, 87);
                    Ihfnm.Sn = a;
                }
                return a;
            }
        }
    }
}
