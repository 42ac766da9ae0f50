/*
 * A starts a task that stores the result of Cpe.Dp in _online. B returns the cached value, or
 * waits on that task for it, or returns false if A never ran.
 */
using Tool.Common;

namespace Main
{
    using System.Threading.Tasks;
    using DwrUtility;

    internal static class Ftp
    {
        static bool? _online;
        static Task<bool> _ftp;
        internal static void A()
        {
            _ftp = LogHelper.TryAsTaskRunAsync(() => (_online = Cpe.Dp()).Value);
        }

        internal static bool B()
        {
            if (_online.HasValue) return _online.Value;
            if (_ftp == null) return false;
            Task.WaitAll(_ftp);
            _online = _ftp.Result;
            return _online.Value;
        }
    }
}
