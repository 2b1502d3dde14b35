/*
 * Numeric exit statuses of the updater; success is 1, while 0 means none.
 */
namespace Versioning.NetModel.Exceptions
{
    public enum UpdaterExitCodes
    {
        None = 0,
        OK = 1,
        DecompressError = 2,
        DownloadError = 3,
        InnoSetupExeFailed = 4
    }
}
