using System.ComponentModel;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Represents the method that will handle the ValueChanged when a property value changes.
    /// </summary>
    /// <typeparam name="T">The type of the object sending this event.</typeparam>
    /// <param name="sender">The object sending this event.</param>
    /// <param name="e">Unmodified property value along with the modified one.</param>
    public delegate void PropertyChangedExtendedEventHandler<T>(object sender,PropertyChangedEventArgs e);

    /// <summary>
    /// Extends the PropertyChangedEvent of INotifyPropertyChanged.
    /// </summary>
    /// <typeparam name="T">The type of the object.</typeparam>
    public interface INotifyPropertyChangedExtended<T>
    {
        /// <summary>
        /// Occurs when the old and new BA Attribute value of an object is changed.
        /// </summary>
        event PropertyChangedExtendedEventHandler<T> ValueChanged;
    }
}
