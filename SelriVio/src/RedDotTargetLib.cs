/*
 * Delegate signatures for events passing a received string, a command string, or range models:
 * competition status, settings, totals, or a renewal bundling status, settings and a shot array.
 */
using System.IO.Ports;
using System.Timers;
using SelriVio.Models;

namespace SelriVio
{
    #region Delegates
    public delegate void DataRecieved_EventHandler(object source, string s);

    public delegate void RangeCompStatusRecieved_Eventhandler(object source, CompStatus compstatus);
    public delegate void RangeRenewdataRecieved_Eventhandler(object source, CompStatus compstatus, Settings settings, Shot[] shots);
    public delegate void RangeSettingsRecieved_Eventhandler(object source, Settings settings);
    public delegate void RangeTotalsRecieved_Eventhandler(object source, Totals totals);

    public delegate void CommandRecieved_Eventhandler(object source, string command);

    #endregion
}
