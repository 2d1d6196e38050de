using System.Data;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for Settings View.
    /// </summary>
    public interface ISettingsPanel : IMoazenPanel
    {
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        string City { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        string Country { get; set; }

        /// <summary>
        /// Gets or sets the method.
        /// </summary>
        /// <value>
        /// The method.
        /// </value>
        int Method { get; set; }

        /// <summary>
        /// Gets or sets the school.
        /// </summary>
        /// <value>
        /// The school.
        /// </value>
        int School { get; set; }

        /// <summary>
        /// Gets or sets the mid night mode.
        /// </summary>
        /// <value>
        /// The mid night mode.
        /// </value>
        int MidNightMode { get; set; }

        /// <summary>
        /// Sets the combos display member.
        /// </summary>
        /// <value>
        /// The combos display member.
        /// </value>
        string CombosDisplayMember { set; }

        /// <summary>
        /// Sets the combos value member.
        /// </summary>
        /// <value>
        /// The combos value member.
        /// </value>
        string CombosValueMember { set; }

        /// <summary>
        /// Sets a value indicating whether [apply enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [apply enabled]; otherwise, <c>false</c>.
        /// </value>
        bool ApplyEnabled { set; }

        /// <summary>
        /// Sets the method data source.
        /// </summary>
        /// <value>
        /// The method data source.
        /// </value>
        DataTable MethodDataSource { set; }

        /// <summary>
        /// Sets the schools data source.
        /// </summary>
        /// <value>
        /// The schools data source.
        /// </value>
        DataTable SchoolsDataSource { set; }

        /// <summary>
        /// Sets the mid night modes data source.
        /// </summary>
        /// <value>
        /// The mid night modes data source.
        /// </value>
        DataTable MidNightModesDataSource { set; }
    }
}
