using System.ComponentModel;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface For the Home page.
    /// </summary>
    public interface INewHomePage : IForm
    {

        /// <summary>
        /// Question the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="confirm">The confirm.</param>
        /// <param name="cancel">The cancel.</param>
        /// <returns></returns>
        bool Question(string content, string title, string confirm, string cancel);

        /// <summary>
        /// Gets the visible.
        /// </summary>
        /// <value>
        /// The visible.
        /// </value>
        bool Visible { get; }

        /// <summary>
        /// Sets a value indicating whether [tray visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [tray visible]; otherwise, <c>false</c>.
        /// </value>
        bool TrayVisible { set; }

        /// <summary>
        /// Sets the opacity.
        /// </summary>
        /// <value>
        /// The opacity.
        /// </value>
        double Opacity { set; }

        /// <summary>
        /// Sets the active panel title.
        /// </summary>
        /// <value>
        /// The active panel title.
        /// </value>
        string ActivePanelTitle { set; }

        /// <summary>
        /// Sets the active panel description.
        /// </summary>
        /// <value>
        /// The active panel description.
        /// </value>
        string ActivePanelDesc { set; }

        /// <summary>
        /// Sets the active panel icon.
        /// </summary>
        /// <value>
        /// The active panel icon.
        /// </value>
        System.IDisposable ActivePanelIcon { set; }

        #region[Panels]
        /// <summary>
        /// Gets the home panel.
        /// </summary>
        /// <value>
        /// The home panel.
        /// </value>
        IMoazenPanel HomePanel { get; }

        /// <summary>
        /// Gets the settings panel.
        /// </summary>
        /// <value>
        /// The settings panel.
        /// </value>
        IMoazenPanel SettingsPanel { get; }
        
        /// <summary>
        /// Gets the update panel.
        /// </summary>
        /// <value>
        /// The update panel.
        /// </value>
        IMoazenPanel UpdatePanel { get; }

        /// <summary>
        /// Gets the reminders panel.
        /// </summary>
        /// <value>
        /// The reminders panel.
        /// </value>
        IMoazenPanel RemindersPanel { get; }

        /// <summary>
        /// Gets the azan panel.
        /// </summary>
        /// <value>
        /// The azan panel.
        /// </value>
        IMoazenPanel AzanPanel { get; }

        /// <summary>
        /// Gets the custom times panel.
        /// </summary>
        /// <value>
        /// The custom times panel.
        /// </value>
        IMoazenPanel CustomTimesPanel { get; }

        /// <summary>
        /// Gets the home panel button.
        /// </summary>
        /// <value>
        /// The home panel button.
        /// </value>
        Component HomeBtn { get; }

        /// <summary>
        /// Colorizes the button.
        /// </summary>
        /// <param name="btn">The button.</param>
        /// <param name="color">The color.</param>
        void ColorizeButton(Component btn, Colors color);
        #endregion
    }
}
