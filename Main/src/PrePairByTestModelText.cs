/*
 * Returns the string cached in Iymz.Jv, filling it when it is null from DwrUtility.ObjectExt.T
 * applied to new Dqpb().S() with 60 and 84.
 */
namespace Main
{
    internal class PrePairByTestModelText
    {
        internal static string Value
        {
            get
            {
                string text = Iymz.Jv;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new Dqpb().S(), 60, 84);
                    Iymz.Jv = text;
                }

                return text;
            }
        }

    }
}
