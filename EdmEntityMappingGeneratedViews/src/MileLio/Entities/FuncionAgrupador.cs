// FuncionAgrupador: entidad del modelo MileLioEntities (tabla Funcion_Agrupador), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true)]
    public partial class FuncionAgrupador : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        /// <summary>
        /// Holds one node of a tree of FuncionAgrupador records, each with an optional parent,
        /// child nodes and a list of Funcion items, and keeps both sides of every link and the
        /// parent key in step. Scalar setters go through SetProperty or SetKey, which call
        /// MarkModified and raise PropertyChanged only when AssignValue returns true. The parent
        /// setter goes through SetReference and FixupFuncionAgrupadorPadre, and collection edits
        /// reach the Fixup handlers through CollectionChanged. While IsDeserializing is set between
        /// the two serialization callbacks, every fixup returns early, so links read from the
        /// stream are not rewritten mid-load. ID returns the key field.
        /// </summary>
        public long ID { get { return _iDFuncionAgrupador; } }
        public static string StaticIDPropertyName { get { return "IDFuncionAgrupador"; } }
        public string IDPropertyName { get { return "IDFuncionAgrupador"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDFuncionAgrupador;
        [DataMember] public long IDFuncionAgrupador { get { return _iDFuncionAgrupador; } set { SetKey(ref _iDFuncionAgrupador, value, "IDFuncionAgrupador"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long? _iDFuncionAgrupadorPadre;
        /// <summary>
        /// If the new key differs from the key of the attached parent object, the parent reference
        /// is dropped first. That fixup removes this node from the old parent's children and nulls
        /// this key, and SetProperty then stores the new value. Example: with a parent whose key is
        /// 3, assigning 9 sets the reference to null and the key goes 3, then null, then 9. The
        /// check is skipped while deserializing so the key and object read from the stream stay
        /// paired.
        /// </summary>
        [DataMember] public long? IDFuncionAgrupadorPadre { get { return _iDFuncionAgrupadorPadre; } set { if (_iDFuncionAgrupadorPadre != value && !IsDeserializing) { if (FuncionAgrupadorPadre != null && FuncionAgrupadorPadre.IDFuncionAgrupador != value) FuncionAgrupadorPadre = null; } SetProperty(ref _iDFuncionAgrupadorPadre, value, "IDFuncionAgrupadorPadre"); } }
        private FuncionAgrupador _funcionAgrupadorPadre;
        /// <summary>
        /// Runs FixupFuncionAgrupadorPadre with the old parent unless SetReference returns early.
        /// </summary>
        [DataMember] public FuncionAgrupador FuncionAgrupadorPadre { get { return _funcionAgrupadorPadre; } set { SetReference(ref _funcionAgrupadorPadre, value, FixupFuncionAgrupadorPadre, "FuncionAgrupadorPadre"); } }
        private TrackableCollection<FuncionAgrupador> _funcionAgrupadoresHijos;
        [DataMember] public TrackableCollection<FuncionAgrupador> FuncionAgrupadoresHijos
        {
            // Created on first read and subscribed to FixupFuncionAgrupadoresHijos at once, so
            // every add or remove, including those made by the fixups themselves, updates the
            // child's parent reference.
            get { if (_funcionAgrupadoresHijos == null) { _funcionAgrupadoresHijos = new TrackableCollection<FuncionAgrupador>(); _funcionAgrupadoresHijos.CollectionChanged += FixupFuncionAgrupadoresHijos; } return _funcionAgrupadoresHijos; }
            // Replacing the whole collection throws while change tracking is on, so it only works
            // during load or before tracking starts. The handler moves from the old collection to
            // the new one so only the current collection drives fixups, and only the navigation
            // notice is raised, without MarkModified.
            set { if (!ReferenceEquals(_funcionAgrupadoresHijos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_funcionAgrupadoresHijos != null) _funcionAgrupadoresHijos.CollectionChanged -= FixupFuncionAgrupadoresHijos; _funcionAgrupadoresHijos = value; if (_funcionAgrupadoresHijos != null) _funcionAgrupadoresHijos.CollectionChanged += FixupFuncionAgrupadoresHijos; OnNavigationPropertyChanged("FuncionAgrupadoresHijos"); } }
        }
        private TrackableCollection<Funcion> _funciones;
        [DataMember] public TrackableCollection<Funcion> Funciones
        {
            // Same lazy creation as FuncionAgrupadoresHijos, wired to FixupFunciones.
            get { if (_funciones == null) { _funciones = new TrackableCollection<Funcion>(); _funciones.CollectionChanged += FixupFunciones; } return _funciones; }
            set { if (!ReferenceEquals(_funciones, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_funciones != null) _funciones.CollectionChanged -= FixupFunciones; _funciones = value; if (_funciones != null) _funciones.CollectionChanged += FixupFunciones; OnNavigationPropertyChanged("Funciones"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before notifying; the navigation variant
        /// below only notifies, because the fixups record navigation changes themselves.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A missing tracker is created through the property setter rather than the field, so
            // HandleObjectStateChanging is attached to it as well.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, ClearNavigationProperties cuts every link of this
        /// node.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// After load the flag is lowered and tracking is switched on, which creates a tracker if
        /// the stream carried none.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, so callers must handle null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved entity hashes by its key, so ID 42 gives 42; an ID of 0 or less falls back to
        /// the reference hash, so the hash changes once a key is assigned. Under default unchecked
        /// arithmetic the cast keeps only the low 32 bits, so ID 4294967338 also gives 42.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Setting the parent to null runs its fixup, so this node leaves the old parent's children
        /// and IDFuncionAgrupadorPadre becomes null.
        /// </summary>
        protected virtual void ClearNavigationProperties() { FuncionAgrupadorPadre = null; FuncionAgrupadoresHijos.Clear(); Funciones.Clear(); }
        /// <summary>
        /// Returning at once for the same reference ends the mutual calls between the parent setter
        /// and the children handler. With ManualPropertySet on, only the field changes: no fixup
        /// runs, no notice is raised and the old value is not passed on.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Mirrors a parent change onto both parents' children collections and onto the key, then
        /// records it on the tracker. The Contains checks prevent a second add. Adding fires
        /// FixupFuncionAgrupadoresHijos on the new parent, which assigns this same parent again and
        /// returns early in SetReference.
        /// </summary>
        private void FixupFuncionAgrupadorPadre(FuncionAgrupador previousValue)
        {
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.FuncionAgrupadoresHijos.Contains(this)) previousValue.FuncionAgrupadoresHijos.Remove(this);
            // The key is copied from the parent, so a parent with key 12 sets
            // IDFuncionAgrupadorPadre to 12. The key setter then sees a matching parent and keeps
            // the reference, while a null parent nulls the key.
            if (FuncionAgrupadorPadre != null) { if (!FuncionAgrupadorPadre.FuncionAgrupadoresHijos.Contains(this)) FuncionAgrupadorPadre.FuncionAgrupadoresHijos.Add(this); if (IDFuncionAgrupadorPadre != FuncionAgrupadorPadre.IDFuncionAgrupador) IDFuncionAgrupadorPadre = FuncionAgrupadorPadre.IDFuncionAgrupador; }
            else if (IDFuncionAgrupadorPadre != null) IDFuncionAgrupadorPadre = null;
            this.RecordReferenceChange("FuncionAgrupadorPadre", previousValue, FuncionAgrupadorPadre);
        }
        private void FixupFuncionAgrupadoresHijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Each new child gets this node as parent, and that child's own fixup removes it from
            // any former parent. When this node is tracked, an untracked child starts tracking
            // before the addition is recorded.
            if (e.NewItems != null) foreach (FuncionAgrupador item in e.NewItems)
            {
                item.FuncionAgrupadorPadre = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("FuncionAgrupadoresHijos", item); }
            }
            if (e.OldItems != null) foreach (FuncionAgrupador item in e.OldItems)
            {
                // The parent is cleared only if the child still points here. A child being moved
                // already refers to its new parent when the old one removes it, and clearing it
                // would undo the move.
                if (ReferenceEquals(item.FuncionAgrupadorPadre, this)) item.FuncionAgrupadorPadre = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("FuncionAgrupadoresHijos", item);
            }
        }
        private void FixupFunciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Works like FixupFuncionAgrupadoresHijos for Funcion items, using each item's
            // FuncionAgrupador property and the "Funciones" name in the tracker records.
            if (e.NewItems != null) foreach (Funcion item in e.NewItems)
            {
                item.FuncionAgrupador = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Funciones", item); }
            }
            if (e.OldItems != null) foreach (Funcion item in e.OldItems)
            {
                if (ReferenceEquals(item.FuncionAgrupador, this)) item.FuncionAgrupador = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Funciones", item);
            }
        }
    }
}
