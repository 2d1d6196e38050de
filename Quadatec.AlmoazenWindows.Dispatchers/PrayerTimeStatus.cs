namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Enum for the Prayer Time Statuses.
    /// </summary>
    public class PrayerTimeStatus
    {
        /// <summary>
        /// The value
        /// </summary>
        private readonly char value;

        /// <summary>
        /// Gets the status of a prayer time that is approaching.
        /// </summary>
        /// <value>
        /// The time approaching.
        /// </value>
        public static PrayerTimeStatus TimeApproched
            => new PrayerTimeStatus('a');

        /// <summary>
        /// Gets the function of a prayer has past and the time is now.
        /// </summary>
        /// <value>
        /// The time now.
        /// </value>
        public static PrayerTimeStatus TimeNow
            => new PrayerTimeStatus('b');

        /// <summary>
        /// Gets the status of the iqama.
        /// </summary>
        /// <value>
        /// The iqama.
        /// </value>
        public static PrayerTimeStatus Iqama
            => new PrayerTimeStatus('c');



        /// <summary>
        /// Initializes a new instance of the <see cref="PrayerTimeStatus" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        private PrayerTimeStatus(char value)
        {
            // Identity rests only on this character. Each static property returns a new instance,
            // so the equality members compare the character. A reference check would never match,
            // even for two reads of TimeNow.
            this.value = value;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1">The obj1.</param>
        /// <param name="obj2">The obj2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(PrayerTimeStatus obj1, PrayerTimeStatus obj2)
        {
            // A null status equals only another null, as Equals(object) returns false for null.
            return obj1?.value == obj2?.value;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="obj1">The obj1.</param>
        /// <param name="obj2">The obj2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(PrayerTimeStatus obj1, PrayerTimeStatus obj2)
        {
            return obj1?.value != obj2?.value;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // This matches the operators and GetHashCode, so equal statuses hash alike and work as
            // dictionary keys. For example, TimeNow.Equals(TimeNow) is true even though the two
            // reads are separate objects.
            if (obj is PrayerTimeStatus other)
                return value == other.value;
            else
                return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
            => value.GetHashCode();
         
    }    
}
