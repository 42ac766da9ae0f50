/*
 * Checks module unlocking by replacing Qgn.R with a set of Mem values, then running each module's
 * check and reading the menu flag paired with it. The old set is put back afterwards. The other
 * tests check the state left when there is no licence, and an upgrade check that gets no answer.
 */
using System;
using System.Collections.Generic;
using Main;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MenuFlagIsOnOnlyForAnUnlockedModule()
        {
            // Mhe 的模块检查与它读取的菜单显示标志，按模块配对。
            var cases = new (Mem m, Func<bool> check, Func<bool> flag)[]
            {
                (Mem.zmain_sl_tgov, Zkfuo.Mj, () => Dokj.B),
                (Mem.zmain_ex_sb_ext, Xqap.Kc, () => Awnh.Yr),
                (Mem.zmain_dfproj_py, Tzwa.A, () => Coxo.Zn),
            };
            // Qgn.R is static, so it is saved here and restored in finally for the tests that run
            // later.
            var old = Qgn.R;
            try
            {
                foreach (var (m, check, flag) in cases)
                {
                    Qgn.R = new HashSet<int> { (int)m };
                    Assert.True(check());
                    Assert.True(flag());

                    Qgn.R = new HashSet<int>();
                    // The result is not asserted; the check is called again so its flag is read
                    // against the empty set.
                    check();
                    Assert.False(flag());
                }

                // 第一个菜单项不看某个模块，只看解锁的模块数是否到 Ns.Y。
                Qgn.R = new HashSet<int> { (int)Mem.zmain_sl_tgov, (int)Mem.zmain_dfproj_py };
                // Two unlocked modules are expected to reach Ns.Y.
                Assert.True(Kvbj.X6());
                Assert.True(Vzp.Hu);
            }
            finally
            {
                Qgn.R = old;
            }
        }

        [Fact]
        public void WithoutLicenceNothingIsUnlocked()
        {
            Assert.True(Smi.A());
            Assert.Empty(Qgn.R);
            // With Qgn.R empty and Gv.A19 off, Kvbj.X6 must leave Vzp.Hu off.
            Assert.False(Gv.A19);
            Kvbj.X6();
            Assert.False(Vzp.Hu);
        }

        [Fact]
        public void UpgradeCheckWithoutAnswerAsksNothing()
        {
            Ftp.A();
            Assert.False(Ftp.B());
        }
    }
}
