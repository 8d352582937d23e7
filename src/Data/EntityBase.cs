/*
 * Gives entities change tracking and per-property validation errors for data binding. Property
 * setters call SetField, which raises PropertyChanged only on a real change. OnPropertyChanged
 * then sets HasChanges and clears IsDefault for every property except those two flags and
 * HasErrors, which keeps these updates from recursing. Errors are kept per property name, and each
 * addition or removal raises ErrorsChanged and a HasErrors notification. MarkUnchanged resets the
 * change flag and the errors together.
 */
using App.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Data
{
    public abstract class EntityBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private bool _hasChanges;
        private bool _isDefault;

        /// <summary>
        /// Marked NotMapped, like the other flags here, so mapping leaves it out, and nothing in
        /// this class reads it.
        /// </summary>
        [NotMapped]
        [Description( "Dieser Parameter wir zum Unterscheiden Insert/Update genutzt" )]
        public bool isNew { get; set; } = false;

        [NotMapped]
        public bool HasChanges {
            get => _hasChanges;
            protected set => SetField( ref _hasChanges, value );
        }
        
        /// <summary>
        /// Any tracked property change sets this back to false through OnPropertyChanged.
        /// </summary>
        [NotMapped]
        public bool IsDefault {
            get => _isDefault;
            set => SetField( ref _isDefault, value );
        }
        // DataErrors
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
       
        [NotMapped]
        public bool HasErrors => _errors.Any();
       
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();
        
        /// <summary>
        /// A null or empty name returns all errors flattened, and an unknown name returns null
        /// rather than an empty sequence.
        /// </summary>
        public IEnumerable GetErrors( string propertyName ) {
            if( string.IsNullOrEmpty( propertyName ) )
                return _errors.SelectMany( error => error.Value );
            return _errors.ContainsKey( propertyName ) ? _errors[ propertyName ] : null;
        }
        
        protected void RaiseErrorsChanged( string propertyName ) {
            ErrorsChanged?.Invoke( this, new DataErrorsChangedEventArgs( propertyName ) );
            OnPropertyChanged( nameof( HasErrors ) );
        }
        /// <summary>
        /// The first error for a property creates its list, and a repeated message for the same
        /// property is ignored and raises no event.
        /// </summary>
        protected void AddError( string propertyName, string error ) {
            if( !_errors.ContainsKey( propertyName ) ) {
                _errors[ propertyName ] = new List<string>();
            }
            
            if( !_errors[ propertyName ].Contains( error ) ) {
                _errors[ propertyName ].Add( error );
                RaiseErrorsChanged( propertyName );
            }
        }
        /// <summary>
        /// Removes every message for the property at once.
        /// </summary>
        protected void RemoveError( string propertyName ) {
            if( _errors.ContainsKey( propertyName ) ) {
                _errors.Remove( propertyName );
                RaiseErrorsChanged( propertyName );
            }
        }
        protected void ClearErrors() {
            // Keys are copied before Clear so each property that had errors still gets its
            // ErrorsChanged event.
            var propertyNames = _errors.Keys.ToList();
            _errors.Clear();
                
            foreach( var propertyName in propertyNames ) {
                RaiseErrorsChanged( propertyName );
            }
        }
        protected bool HasErrorFor( string propertyName ) {
            return _errors.ContainsKey( propertyName ) && _errors[ propertyName ].Any();
        }
        public event PropertyChangedEventHandler PropertyChanged;
       
        protected virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null ) {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
            // Excluding these names stops recursion, since setting HasChanges and IsDefault calls
            // back here. It also keeps error updates from marking the entity as changed.
            if( propertyName != nameof( HasChanges ) && propertyName != nameof( IsDefault ) && propertyName != nameof( HasErrors ) ) {
                HasChanges = true;
                IsDefault = false;
            }
        }
        protected bool SetField<T>( ref T backingStore,T value, [CallerMemberName] string propertyName = null ) {
            // Uses the default equality of the type, so setting a property to its current value
            // returns false and raises nothing.
            if( EqualityComparer<T>.Default.Equals( backingStore, value ) ) return false;
            backingStore = value;
            OnPropertyChanged( propertyName );
            return true;
        }
        /// <summary>
        /// Dependent names are notified only when the main value actually changed.
        /// </summary>
        protected bool SetFieldWithDependents<T>( ref T backingStore, T value, string[] additionalPropertyName, [CallerMemberName] string propertyName = null ) {
            if( !SetField( ref backingStore, value, propertyName ) )  return false;
            if( additionalPropertyName != null ) {
                foreach( string item in additionalPropertyName ) {
                    OnPropertyChanged( item );
                }
            }
            return true;
        }

        /// <summary>
        /// Sets HasChanges explicitly and then raises a change for a property name taken from the
        /// string table.
        /// </summary>
        internal void SyncFlag( ref bool backingStore, bool value ) {
            if( backingStore == value ) return;
            backingStore = value;
            HasChanges = true;
            OnPropertyChanged( StringTable.LookupString3254() );
        }

        /// <summary>
        /// HasChanges is cleared first, and ClearErrors then raises only HasErrors, which
        /// OnPropertyChanged excludes, so the flag stays false.
        /// </summary>
        public virtual void MarkUnchanged() {
            HasChanges = false;
            ClearErrors();
        }

        public virtual void MarkChanged() {
            HasChanges = true;
        }
    }
}
