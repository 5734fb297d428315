/*
 * Parses a fixed-layout status string of at least ten characters into ten boolean flags. The
 * constructor checks the length, then sends each character at positions 0 through 9 to ToBool.
 * ToBool maps it to true or false, or throws an exception naming the character and the field. Each
 * result is stored through a property's protected setter, so code outside the class and its
 * subclasses can read the flags but cannot change them.
 */
using System;

namespace FL593
{
    /// <summary>
    /// Holds the flags of one status reading. The constructor is the only place in this class that
    /// assigns them.
    /// </summary>
    public class AlarmFlags
    {
        #region protected data members

        /// <summary>
        /// Backing fields for the properties below, declared in the same order as the string
        /// positions they are read from.
        /// </summary>
        protected bool m_Output;
        protected bool m_Xen;
        protected bool m_Len;
        protected bool m_Ren;
        protected bool m_CPMode1;
        protected bool m_CPMode2;
        protected bool m_Tracking;
        protected bool m_Identify;
        protected bool m_Busy;
        protected bool m_CalMode;

        #endregion protected data members

        #region Constructor(s)

        [System.ComponentModel.Description("Default constructor.  The flags data field string must be passed to the constructor for parsing when the object instance is created.")]
        public AlarmFlags(string data)
        {
            // Every flag starts false. The constructor then either overwrites all ten or throws,
            // so a partly parsed object is never returned.
            this.m_Output = false;
            this.m_Xen = false;
            this.m_Len = false;
            this.m_Ren = false;
            this.m_CPMode1 = false;
            this.m_CPMode2 = false;
            this.m_Tracking = false;
            this.m_Identify = false;
            this.m_Busy = false;
            this.m_CalMode = false;

            //
            // Validate the data --- make sure we got the amount we expected.
            //
            if (data.Length < 10)
            {
                // A string shorter than ten characters is rejected, and characters after the tenth
                // are ignored. A null string fails before this point, with a
                // NullReferenceException from data.Length.
                throw new Exception("Invalid alarm string received.");
            }

            //
            // Now, readout all the fields into their local data members.
            //
            this.Output = this.ToBool(data[0], "Output State");
            // Positions are fixed: index 0 is Output, index 1 Xen, and so on up to index 9 for
            // CalMode. For "1010000001", Output, Len and CalMode are true and the rest are false.
            // Parsing runs left to right, so only the first bad character is reported.
            this.Xen = this.ToBool(data[1], "External Interlock");
            this.Len = this.ToBool(data[2], "Local Enable Switch");
            this.Ren = this.ToBool(data[3], "Remote Enable");
            this.CPMode1 = this.ToBool(data[4], "Channel 1 Mode");
            this.CPMode2 = this.ToBool(data[5], "Channel 2 Mode");
            this.Tracking = this.ToBool(data[6], "Input Tracking");
            this.Identify = this.ToBool(data[7], "Identify Enabled");
            this.Busy = this.ToBool(data[8], "Busy");
            this.CalMode = this.ToBool(data[9], "Calibration Mode");
        }

        /// <summary>
        /// A space and '0' both read as false, and only '1' reads as true. Any other character,
        /// such as 'x' in position 8, throws an Exception whose message includes that character and
        /// the field label passed in, here "Busy".
        /// </summary>
        [System.ComponentModel.Description("Converts values received in boolean character fields to a boolean value, applying error checking to make sure that we do catch invalid character input.")]
        protected bool ToBool(char c, string field)
        {
            if (c == ' ')
            {
                return false;
            }

            if (c == '0')
            {
                return false;
            }

            if (c == '1')
            {
                return true;
            }

            //
            // If we get here, there was an invalid character received.  Put up an appropriate exception to get the user notified.
            //
            string str = string.Format("Invalid character '{0}' specified in the {1} field.", c, field);
            throw new Exception(str);
        }

        #endregion Constructor(s)

        #region public properties

        [System.ComponentModel.Description("Indicates whether the output state is actually on as the logical combination of all disabling inputs.")]
        public bool Output
        {
            get { return this.m_Output; }
            // The setter on each of the ten properties is protected, so only this class or a
            // subclass can change a flag.
            protected set { this.m_Output = value; }
        }

        [System.ComponentModel.Description("Indicates whether the external enable (remote interlock) input is in an enabled state or not.")]
        public bool Xen
        {
            get { return this.m_Xen; }
            protected set { this.m_Xen = value; }
        }

        [System.ComponentModel.Description("Indicates whether the local enable switch is in the enabled position or not.")]
        public bool Len
        {
            get { return this.m_Len; }
            protected set { this.m_Len = value; }
        }

        [System.ComponentModel.Description("Indicates whether the remote enable flag is set.")]
        public bool Ren
        {
            get { return this.m_Ren; }
            protected set { this.m_Ren = value; }
        }

        [System.ComponentModel.Description("Indicates whether channel 1 is in CP mode or not.")]
        public bool CPMode1
        {
            get { return this.m_CPMode1; }
            protected set { this.m_CPMode1 = value; }
        }

        [System.ComponentModel.Description("Indicates whether channel 2 is in CP mode or not.")]
        public bool CPMode2
        {
            get { return this.m_CPMode2; }
            protected set { this.m_CPMode2 = value; }
        }

        [System.ComponentModel.Description("Indicates whether the device is currently in parallel (tracking mode) or of the channels are operating independently.")]
        public bool Tracking
        {
            get { return this.m_Tracking; }
            protected set { this.m_Tracking = value; }
        }

        [System.ComponentModel.Description("Indicates whether the identify function is currently active or not.")]
        public bool Identify
        {
            get { return this.m_Identify; }
            protected set { this.m_Identify = value; }
        }

        [System.ComponentModel.Description("Indicates whether the device is busy processing another request.")]
        public bool Busy
        {
            get { return this.m_Busy; }
            protected set { this.m_Busy = value; }
        }

        [System.ComponentModel.Description("Indicates whether the unit is in calibration mode (true) or user mode (false).")]
        public bool CalMode
        {
            get { return this.m_CalMode; }
            protected set { this.m_CalMode = value; }
        }

        #endregion public properties
    }
}
