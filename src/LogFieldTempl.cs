/*
 * Describes one field a log can record: a FieldEnum key naming the quantity, plus text for a
 * mnemonic, a display name and a description, all filled once by the constructor.
 */
using System;

namespace FL593
{
    public class LogFieldTempl
    {
        /// <summary>
        /// Members ending in Raw pair by name with Imon, Pmon, Setpoint and Limit; the first four
        /// members have no Raw twin.
        /// </summary>
        public enum FieldEnum
        {
            DateTime,
            OutputState,
            Track,
            Mode,
            Setpoint,
            Limit,
            Imon,
            Pmon,
            ImonRaw,
            PmonRaw,
            SetRaw,
            LimitRaw,
        }

        public LogFieldTempl.FieldEnum FieldKey;
        public string Mnemonic;
        public string DisplayName;
        public string Description;

        /// <summary>
        /// Arguments are stored as given, with no null or duplicate checks.
        /// </summary>
        public LogFieldTempl(LogFieldTempl.FieldEnum k, string mn, string disp, string desc)
        {
            this.FieldKey = k;
            this.Mnemonic = mn;
            this.DisplayName = disp;
            this.Description = desc;
        }
    }
}
