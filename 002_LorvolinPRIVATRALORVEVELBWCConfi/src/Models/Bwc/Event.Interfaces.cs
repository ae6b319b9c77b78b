/*
 * Declares the contracts for a single recorded event and for the manager that exposes two
 * observable event collections, a working list and a master list. Both raise property-change
 * notifications so that views can bind to them.
 */
using System.ComponentModel;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Eventインタフェース
    /// </summary>
    internal interface IEvent : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected, Name, RecST, Duration and Classify can be written. SerialNumber, Segment and
        /// IsCorrupted are read-only to callers.
        /// </summary>
        bool Selected { get; set; }
        string SerialNumber { get; }
        string Name { get; set; }
        string RecST { get; set; }
        string Duration { get; set; }
        int Segment { get; }
        string Classify { get; set; }
        bool IsCorrupted { get; }
    }
    /// <summary>
    /// EventManagerインタフェース
    /// </summary>
    internal interface IEventManager : INotifyPropertyChanged
    {
        /// <summary>
        /// Eventリスト
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<IEvent> EventList { get; }

        /// <summary>
        /// Eventリストマスタ
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<IEvent> EventListMaster { get; }
    }
}
