using System.Linq;
using System.Threading;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class Jrrf
    {
        internal static void A(Exwg pm, Eedx pv, Atpvo pr)
        {
            // Nothing is set up unless pv.F is set.
            if (!pv.F) return;

            pm.H = Go(pm.A, pr.C);


            // Saves pm.H back to the store before K is built from its C2.
            B(pm.H);
            pm.K = new Sjjw
            {
                A = pm.H.C2,
                B = i => pm.B3.Text= string.Format(Cpx.L,i),
                C = s => pm.S1.Text=s,
            };

            // When C2 is false the run is cancelled and no new token source is created.
            if (!pm.K.A)
            {
                Ilvn.Cancel(pm);
                return;
            }
            pm.Ts = new CancellationTokenSource();
        }

        /// <summary>
        /// Reuses the newest stored record, highest _id, writing C2 only when it differs. If Add
        /// fails, the record is returned unsaved with _id -1.
        /// </summary>
        internal static Fpph Go(string u, bool b)
        {
            var vcDa = new VcDa(Gv.Dr);
            var mo = vcDa.GetList()
                            .OrderByDescending(p => p._id)
                            .FirstOrDefault();
            if (mo != null)
            {
                if(mo.C2 != b)
                {
                    mo.C2 = b;
                    vcDa.Update(mo);
                }
                return mo;
            }
            
            mo = CaptureConfigDialog.CreateDefault(u, b);
            if (!vcDa.Add(mo))
            {
                mo._id = -1;
                return mo;
            }

            return mo;
        }
        internal static bool B(Fpph h)
        {
            return new VcDa(Gv.Dr).Upsert(h);
        }
    }
}
