using RedDotView;

namespace RedDotView.Devices
{
    #region FlashDownload_EventHandler

    /// <summary>
    /// Raised repeatedly during a firmware download; percent is a float share of the transfer.
    /// </summary>
    public delegate void flashdownload_progresschanged_Eventhandler(object source, float percent);
    /// <summary>
    /// Raised once the firmware download has finished.
    /// </summary>
    public delegate void flashdownload_done_Eventhandler(object source);
    /// <summary>
    /// Called on start of flashdownload to indicate the bootloader version
    /// </summary>
    public delegate void flashdownload_start_Eventhandler(object source, int application_version, int application_revision, int motfile_version, int motfile_revision);

    #endregion
}
