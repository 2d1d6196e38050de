using System;
using System.Collections.Generic;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for the azan pannel.
    /// </summary>
    public interface IAzanPanel: IMoazenPanel
    {
        /// <summary>
        /// Gets or sets the azan selected item.
        /// </summary>
        /// <value>
        /// The azan selected item.
        /// </value>
        string AzanSelectedItem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [azan switched].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [azan switched]; otherwise, <c>false</c>.
        /// </value>
        bool AzanSwitched { get; set; }

        /// <summary>
        /// Sets a value indicating whether [enable azan].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [enable azan]; otherwise, <c>false</c>.
        /// </value>
        bool EnableAzan { set; }

        /// <summary>
        /// Gets or sets the azan combo box data source.
        /// </summary>
        /// <value>
        /// The azan combo box data source.
        /// </value>
        List<string> AzansDataSource { get; set; }

        /// <summary>
        /// Sets the index of the azan selected.
        /// </summary>
        /// <value>
        /// The index of the azan selected.
        /// </value>
        int AzanSelectedIndex { set; }

        /// <summary>
        /// The panel holds this delegate and the presentation logic assigns it, so the view can run
        /// the mute behaviour without knowing what it does. It may still be null if nothing has
        /// been assigned.
        /// </summary>
        Action MuteAction { get; set; }

        /// <summary>
        /// Happens when [azan selection changed].
        /// </summary>
        event EventHandler AzanSelectionChanged;
    }

}
