using System.Threading;
using EVRORA.Properties;

namespace EVRORA
{
    /// <summary>
    /// Reads a resource string for the current UI culture.
    /// </summary>
    public static class ResourceCulture
    {
        public static string GetString(string id)
        {
            return Resources.ResourceManager.GetString(id, Thread.CurrentThread.CurrentUICulture);
        }
    }
}
