using System.Runtime.InteropServices;

namespace CSStudio6Lib
{
    /// <summary>
    /// Coclass interface of the newer class: a caller's new CSStudio6() creates CSStudio6Class,
    /// under the GUID of its ICSStudio6.
    /// </summary>
    [ComImport, Guid("FD052593-A6E0-4266-B8A8-4715834ADB63"), CoClass(typeof(CSStudio6Class))]
    public interface CSStudio6 : ICSStudio6
    {
    }
}
