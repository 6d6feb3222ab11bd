namespace RedDotView.Devices
{
    /// <summary>
    /// Raised for each shot the device reports.
    /// </summary>
    public delegate void newShotRecieved_EventHandler(object source, Shot s);
    /// <summary>
    /// Called on connect/disconnect of a device
    /// </summary>
    /// <param name="connected">true = connected; false= disconnected</param>
    public delegate void connected_EventHandler(object source, bool connected);
}
