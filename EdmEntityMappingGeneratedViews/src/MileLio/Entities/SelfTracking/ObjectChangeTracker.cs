/*
 * Change tracker carried by every self-tracking entity of the model. It keeps the entity's state
 * (Added for a new object until it is marked otherwise), the original values of the properties
 * changed while tracking is on, the objects added to or removed from its collection navigation
 * properties, and extra values (reference keys recorded by the context). It travels with the
 * entity through the data contract, so the context's ApplyChanges can rebuild the changes on
 * another tier.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Argumentos del evento ObjectStateChanging: el estado al que pasa la entidad.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        private ObjectState _objectState = ObjectState.Added;
        private bool _isDeserializing;
        private bool _changeTrackingEnabled;
        private OriginalValuesDictionary _originalValues;
        private ExtendedPropertiesDictionary _extendedProperties;
        private ObjectsAddedToCollectionProperties _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
        private ObjectsRemovedFromCollectionProperties _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();

        /// <summary>
        /// Se dispara antes de cambiar el estado; las entidades limpian sus referencias al pasar a Deleted.
        /// </summary>
        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        protected virtual void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs() { NewState = newState });
            }
        }

        /// <summary>
        /// The state only moves while tracking is on (or while the tracker is being deserialized),
        /// so changes made to an untracked entity leave it as it was.
        /// </summary>
        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        /// <summary>
        /// While set, the navigation setters of the entities only assign the field: no fixup, no
        /// recorded original value, no notification.
        /// </summary>
        public bool ManualPropertySet { get; set; }

        /// <summary>
        /// Valores originales de las propiedades escalares y referencias modificadas.
        /// </summary>
        [DataMember]
        public OriginalValuesDictionary OriginalValues
        {
            get
            {
                if (_originalValues == null)
                {
                    _originalValues = new OriginalValuesDictionary();
                }
                return _originalValues;
            }
            private set { _originalValues = value; }
        }

        /// <summary>
        /// Valores extra que viajan con la entidad (claves de referencias guardadas por el contexto).
        /// </summary>
        [DataMember]
        public ExtendedPropertiesDictionary ExtendedProperties
        {
            get
            {
                if (_extendedProperties == null)
                {
                    _extendedProperties = new ExtendedPropertiesDictionary();
                }
                return _extendedProperties;
            }
            private set { _extendedProperties = value; }
        }

        [DataMember]
        public ObjectsAddedToCollectionProperties ObjectsAddedToCollectionProperties
        {
            get
            {
                if (_objectsAddedToCollections == null)
                {
                    _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
                }
                return _objectsAddedToCollections;
            }
            private set { _objectsAddedToCollections = value; }
        }

        [DataMember]
        public ObjectsRemovedFromCollectionProperties ObjectsRemovedFromCollectionProperties
        {
            get
            {
                if (_objectsRemovedFromCollections == null)
                {
                    _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();
                }
                return _objectsRemovedFromCollections;
            }
            private set { _objectsRemovedFromCollections = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        /// <summary>
        /// Deja la entidad sin cambios pendientes: estado Unchanged y registros vacíos.
        /// </summary>
        public void AcceptChanges()
        {
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            ChangeTrackingEnabled = true;
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Keeps the first value a property had since the last AcceptChanges; later changes and
        /// changes of an Added object record nothing.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            if (_changeTrackingEnabled && _objectState != ObjectState.Added)
            {
                if (!OriginalValues.ContainsKey(propertyName))
                {
                    OriginalValues[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// An object put back after being removed cancels the removal; otherwise it is listed as
        /// added to the collection property.
        /// </summary>
        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (!_changeTrackingEnabled) return;

            ObjectList removed;
            if (ObjectsRemovedFromCollectionProperties.TryGetValue(propertyName, out removed) && removed.Contains(value))
            {
                removed.Remove(value);
                if (removed.Count == 0) ObjectsRemovedFromCollectionProperties.Remove(propertyName);
                return;
            }

            ObjectList added;
            if (!ObjectsAddedToCollectionProperties.TryGetValue(propertyName, out added))
            {
                added = new ObjectList();
                ObjectsAddedToCollectionProperties[propertyName] = added;
            }
            if (!added.Contains(value)) added.Add(value);
        }

        /// <summary>
        /// An object taken out after being added cancels the addition; otherwise it is listed as
        /// removed from the collection property.
        /// </summary>
        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (!_changeTrackingEnabled) return;

            ObjectList added;
            if (ObjectsAddedToCollectionProperties.TryGetValue(propertyName, out added) && added.Contains(value))
            {
                added.Remove(value);
                if (added.Count == 0) ObjectsAddedToCollectionProperties.Remove(propertyName);
                return;
            }

            ObjectList removed;
            if (!ObjectsRemovedFromCollectionProperties.TryGetValue(propertyName, out removed))
            {
                removed = new ObjectList();
                ObjectsRemovedFromCollectionProperties[propertyName] = removed;
            }
            if (!removed.Contains(value)) removed.Add(value);
        }
    }

    [CollectionDataContract(Name = "ObjectsAddedToCollectionProperties", ItemName = "AddedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "AddedObjects")]
    public class ObjectsAddedToCollectionProperties : Dictionary<string, ObjectList> { }

    [CollectionDataContract(Name = "ObjectsRemovedFromCollectionProperties", ItemName = "DeletedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "DeletedObjects")]
    public class ObjectsRemovedFromCollectionProperties : Dictionary<string, ObjectList> { }

    [CollectionDataContract(Name = "OriginalValuesDictionary", ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue")]
    public class OriginalValuesDictionary : Dictionary<string, object> { }

    [CollectionDataContract(Name = "ExtendedPropertiesDictionary", ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object> { }

    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object> { }
}
