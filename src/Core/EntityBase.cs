using System.Runtime.CompilerServices;

namespace Core
{
    /// <summary>
    /// Base of the current entities: change tracking and validation messages come from
    /// Data.EntityBase; the setters below are the names the entities call.
    /// </summary>
    public abstract class EntityBase : Data.EntityBase
    {
        /// <summary>Assigns the value and raises PropertyChanged (marking the entity changed) only when it differs.</summary>
        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
            => SetField(ref field, value, propertyName);

        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
            => SetField(ref field, value, propertyName);

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
            => SetField(ref field, value, propertyName);

        protected bool SetInputValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
            => SetField(ref field, value, propertyName);

        /// <summary>Adds a validation message for the property.</summary>
        protected void OnError(string propertyName, string error) => AddError(propertyName, error);

        /// <summary>Raises PropertyChanged for a value set through its field.</summary>
        protected void Changed(string propertyName) => OnPropertyChanged(propertyName);
    }
}
