/*
 * Holds the settings of one CNC command: the command value, its code text, a dimension measured
 * from the start or end, a length and a tolerance, each exposed as a read-write property over a
 * private field.
 */
using System.ComponentModel;

namespace BralaRel.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;
        /// <summary>
        /// Starts as an empty string, so an instance built with the parameterless constructor has a
        /// non-null code, while the numeric fields start at zero.
        /// </summary>
        private string commandCode = "";

        /// <summary>
        /// Leaves every field at its default so values can be assigned afterwards through the
        /// properties.
        /// </summary>
        public CncCommandInfo()
        {

        }

        /// <summary>
        /// Arguments run code, dimension, length, tolerance, which differs from the field order, so
        /// positional callers must follow this sequence.
        /// </summary>
        public CncCommandInfo(
            CncCommand command,
            string commandCode,
            double dimensionFromStartEnd,
            double commandLength,
            double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            set => command = value;
        }
        public string CommandCode
        {
            get => commandCode;
            set => commandCode = value;
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set => dimensionFromStartEnd = value;
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set => commandTolerance = value;
        }

        public double CommandLength
        {
            get => commandLength;
            set => commandLength = value;
        }
    }
}
