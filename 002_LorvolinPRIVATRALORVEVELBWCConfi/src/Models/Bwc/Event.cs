/*
 * Holds one recorded event as a bindable model, with its serial number, name, RecST, duration,
 * segment, classification, corruption flag and a Selected flag. Every property getter and setter
 * first checks IsDisposed and throws ObjectDisposedException when it is true; otherwise it reads
 * or writes its backing field. Setters go through Prism's SetProperty, which stores the value and
 * raises PropertyChanged only when the new value differs from the stored one. SerialNumber,
 * Segment and IsCorrupted have private setters, so only the constructor fills them, while
 * Selected, Name, RecST, Duration and Classify stay publicly settable.
 */
using System;
using Prism.Mvvm;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Event class
    /// </summary>
    class Event : BindableBase, IEvent
    {
        /// <summary>
        /// Guard flag read by every accessor: while it is false all reads and writes pass through,
        /// and once it is true each accessor throws instead of touching its field.
        /// </summary>
        private bool IsDisposed = false;

        /// <summary>
        /// Backing field for Selected; it starts false and the constructor does not set it, so
        /// every new event begins unselected.
        /// </summary>
        private bool _selected;

        /// <summary>
        /// Selected
        /// </summary>
        public bool Selected
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _selected;
            }
            set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                // SetProperty compares with the stored value: if Selected is false, assigning true
                // stores it and raises PropertyChanged for Selected, while assigning true again
                // changes nothing and raises no event.
                SetProperty(ref _selected, value);
            }
        }

        /// <summary>
        /// SerialNumber
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _serialNumber;

            }
            // Private setter: only the constructor assigns the serial number, so it stays fixed
            // after creation while still passing the same guard and change notification.
            private set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _serialNumber, value);
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _name;

            }
            set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _name, value);
            }
        }

        /// <summary>
        /// RecST
        /// </summary>
        public string RecST
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _recST;

            }
            set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _recST, value);
            }
        }

        /// <summary>
        /// Duration
        /// </summary>
        public string Duration
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _duration;

            }
            set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _duration, value);
            }
        }
        /// <summary>
        /// Segment
        /// </summary>
        private int _segment;
        /// <summary>
        /// Read-only to callers because its setter is private; the constructor stores whatever
        /// integer it receives, with no range check.
        /// </summary>
        public int Segment
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _segment;

            }
            private set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _segment, value);
            }
        }

        /// <summary>
        /// Classify
        /// </summary>
        public string Classify
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _classify;

            }
            set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _classify, value);
            }
        }

        /// <summary>
        /// IsCorrupted
        /// </summary>
        private bool _isCorrupted;
        public bool IsCorrupted
        {
            get
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _isCorrupted;

            }
            private set
            {
                if (IsDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                SetProperty(ref _isCorrupted, value);
            }
        }

        /// <summary>
        /// String backing fields start as empty strings before the constructor body runs; a null
        /// argument to the constructor still replaces that default with null, because SetProperty
        /// sees the two values as different.
        /// </summary>
        private string _serialNumber = "";

        private string _name = "";

        private string _recST = "";

        private string _duration = "";

        private string _classify = "";

        public Event(string serialNumber, string name, string recST, string duration, 
            int segment, string classify, bool isCorrupted)
        {
            // Assigns through the properties rather than the fields, so each value passes the
            // IsDisposed guard and SetProperty; IsDisposed is still false here, so none of these
            // assignments throw.
            SerialNumber = serialNumber;
            Name = name;
            RecST = recST;
            Duration = duration;
            Segment = segment;
            Classify = classify;
            IsCorrupted = isCorrupted;
        }
    }
}
