using System.Linq;
using System.Threading;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class ProfileStore
    {
        internal static void Init(BrowserModel pm, BrowserView pv, BrowserArgs pr)
        {
            // Nothing is set up unless pv.IsMain is set.
            if (!pv.IsMain) return;

            pm.Profile = GetOrCreate(pm.SiteUrl, pr.RecordOnOpen);


            // Saves pm.Profile back to the store before Recorder is built from its C2.
            Save(pm.Profile);
            pm.Recorder = new Sjjw
            {
                A = pm.Profile.C2,
                B = i => pm.CountLabel.Text= string.Format(RecordCountLabel.Format,i),
                C = s => pm.UrlLabel.Text=s,
            };

            // When C2 is false the run is cancelled and no new token source is created.
            if (!pm.Recorder.A)
            {
                BrowserExt.Cancel(pm);
                return;
            }
            pm.TokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Reuses the newest stored record, highest _id, writing C2 only when it differs. If Add
        /// fails, the record is returned unsaved with _id -1.
        /// </summary>
        internal static Fpph GetOrCreate(string u, bool b)
        {
            var vcDa = new VcDa(Gv.SiteDataDir);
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
        internal static bool Save(Fpph h)
        {
            return new VcDa(Gv.SiteDataDir).Upsert(h);
        }
    }
}
