/*
 * Only when Uei.B equals Ns.I and Lix.A15 is false, it builds a Rif from a sorted entry and
 * applies it only if its McId equals Yixu.A7 and its End is later than Itsm.A11. It then may set
 * Qgn.R and sets Suyb.Jm. It always returns true.
 */
using System;
using System.Linq;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Smi
    {
        internal static bool A()
        {
            if (Uei.B == Ns.I && !Lix.A15)
            {
                var lhs = new Ckx { M = Yixu.A7, T = Itsm.A11 };
                var Air = Kvs.A8;
                // Sorting by Id as a SQL guid makes the entry at index Ns.Y the same whatever
                // order the source holds.
                var aes = Kys.A9.OrderBy(p => p.Id.ToSqlGuid()).ToList();
                var a = aes[Ns.Y].A;
                var R = Air[Ns.R + Ns.T] + aes[Ns.Y].B;
                var rhs = new Dej(new Us(), new B5()).Gm<Rif>(a, R);
                if (rhs.McId == lhs.M && rhs.End > lhs.T)
                {
                    if (!rhs.Mds.IsWhiteSpace())
                    {
                        // Mds is split on '|' and each part is converted with ToInt. Only values
                        // that are Mem keys are kept, once each, and Qgn.R stays as it was if none
                        // remain.
                        var ms = rhs.Mds.Split(new[] { '|' }, Co.Ree).Select(p => p.ToInt()).ToList();
                        var ids = EnumHelper.GetValueDescriptionDict<Mem>().Join(ms, p => p.Key, p => p, (p, q) => p.Key).Distinct().ToList();
                        if(ids.Count>0)
                            Qgn.R = ids.ToHashSetNew();
                    }
                    Suyb.Jm = rhs.St;
                }
            }
            return true;
        }
    }
}
