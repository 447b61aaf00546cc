      /*
       * Self-tracking entity for one electronic invoice detail line, serialized with
       * DataContractSerializer, whose identity is the composite key EmpresaId, FEFechaAlta,
       * FECabId and DETNroLinDet. Key setters refuse changes once tracking is on unless the object
       * is Added. The other scalar setters hand the old value to the ChangeTracker, store the new
       * one and call OnPropertyChanged, which moves the state to Modified and raises
       * PropertyChanged. The tracker is created on first use and wired to
       * HandleObjectStateChanging, and deserialization switches tracking on when it finishes.
       */
      using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Xml.Serialization;
using MileLio.Commons.Interfaces;
using MileLio.Entities;
using MileLio.Commons;
using MileLio.Commons.Exceptions;

namespace MileLio.Entities
{
	#region Entities

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataContractAttribute(IsReference = true)]
	public class VW_EFACTURA_Detalle : ISTAuditableEntity, IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// Always throws, so helpers that read ID, such as IsEntityEqual and IsNewEntity, cannot be
		/// used with this entity; its key is the four guarded properties below.
		/// </summary>
		[IgnoreDataMemberAttribute()]
		public long ID { get { throw new ErrorDeProgramacionException("La entidad 'VW_EFACTURA_Detalle' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); } }

		/// <summary>
		/// Gets a boolean value indicating whether this entity have one and only one field as ID
		/// </summary>
		[DataMemberAttribute()]
		public static bool StaticHasOnePropertyID { get { return false; } }

		/// <summary>
		/// Gets a boolean value indicating whether this entity have one and only one field as ID
		/// </summary>
		public bool HasOnePropertyID { get { return false; } }

		/// <summary>
		/// Gets the name of the field that is working as the ID of the entity
		/// </summary>
		public string IDPropertyName { get { throw new ErrorDeProgramacionException("La entidad 'VW_EFACTURA_Detalle' tiene una clave compuesta, y por lo tanto no se puede llamar a 'IDPropertyName'"); } }

		/// <summary>
		/// First of the four key parts; all four setters share the same guard, and none of them
		/// records an original value.
		/// </summary>
		[DataMemberAttribute()]
		public decimal EmpresaId
		{
			get
			{
				return _empresaId;
			}
			set
			{
				// Assigning the current value is a no-op: no exception, no notification and no
				// state change, even on a tracked Unchanged object.
				if (_empresaId != value)
				{
					// Reading ChangeTracker here creates the tracker if needed. Example: with
					// tracking enabled and state Unchanged, setting 1 to 2 throws, while the same
					// change in Added state or with tracking disabled is accepted.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'EmpresaId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					// Assigned only after the guard, so a rejected change leaves the old key
					// intact.
					_empresaId = value;
					OnPropertyChanged("EmpresaId");
				}
			}
		}
		private decimal _empresaId;

		[DataMemberAttribute()]
		public DateTime FEFechaAlta
		{
			get
			{
				return _fEFechaAlta;
			}
			set
			{
				// DateTime inequality compares ticks, so a value differing only in time of day
				// still counts as a key change.
				if (_fEFechaAlta != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'FEFechaAlta' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_fEFechaAlta = value;
					OnPropertyChanged("FEFechaAlta");
				}
			}
		}
		private DateTime _fEFechaAlta;

		[DataMemberAttribute()]
		public decimal FECabId
		{
			get
			{
				return _fECabId;
			}
			set
			{
				if (_fECabId != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'FECabId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_fECabId = value;
					OnPropertyChanged("FECabId");
				}
			}
		}
		private decimal _fECabId;

		[DataMemberAttribute()]
		public short DETNroLinDet
		{
			get
			{
				return _dETNroLinDet;
			}
			set
			{
				if (_dETNroLinDet != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'DETNroLinDet' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_dETNroLinDet = value;
					OnPropertyChanged("DETNroLinDet");
				}
			}
		}
		private short _dETNroLinDet;

		[DataMemberAttribute()]
		public Nullable<short> DETIndFact
		{
			get
			{
				return _dETIndFact;
			}
			set
			{
				// Nullable inequality is lifted: null to 1 or 1 to null counts as a change, but
				// null to null does not.
				if (_dETIndFact != value)
				{
					// The old value is passed before the field is overwritten, so the tracker
					// receives the previous value, not the new one.
					ChangeTracker.RecordOriginalValue("DETIndFact", _dETIndFact);
					_dETIndFact = value;
					OnPropertyChanged("DETIndFact");
				}
			}
		}
		private Nullable<short> _dETIndFact;

		[DataMemberAttribute()]
		public String DETIndAgenteResp
		{
			get
			{
				return _dETIndAgenteResp;
			}
			set
			{
				// String inequality compares text, so assigning an equal string from another
				// instance changes nothing; null and an empty string count as different.
				if (_dETIndAgenteResp != value)
				{
					ChangeTracker.RecordOriginalValue("DETIndAgenteResp", _dETIndAgenteResp);
					_dETIndAgenteResp = value;
					OnPropertyChanged("DETIndAgenteResp");
				}
			}
		}
		private String _dETIndAgenteResp;

		[DataMemberAttribute()]
		public String DETNomItem
		{
			get
			{
				return _dETNomItem;
			}
			set
			{
				if (_dETNomItem != value)
				{
					ChangeTracker.RecordOriginalValue("DETNomItem", _dETNomItem);
					_dETNomItem = value;
					OnPropertyChanged("DETNomItem");
				}
			}
		}
		private String _dETNomItem;

		[DataMemberAttribute()]
		public String DETDscItem
		{
			get
			{
				return _dETDscItem;
			}
			set
			{
				if (_dETDscItem != value)
				{
					ChangeTracker.RecordOriginalValue("DETDscItem", _dETDscItem);
					_dETDscItem = value;
					OnPropertyChanged("DETDscItem");
				}
			}
		}
		private String _dETDscItem;

		[DataMemberAttribute()]
		public Nullable<decimal> DETCantidad
		{
			get
			{
				return _dETCantidad;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 1.0 with 1.00 is not treated as a
				// change and raises nothing.
				if (_dETCantidad != value)
				{
					ChangeTracker.RecordOriginalValue("DETCantidad", _dETCantidad);
					_dETCantidad = value;
					OnPropertyChanged("DETCantidad");
				}
			}
		}
		private Nullable<decimal> _dETCantidad;

		[DataMemberAttribute()]
		public String DETUniMed
		{
			get
			{
				return _dETUniMed;
			}
			set
			{
				if (_dETUniMed != value)
				{
					ChangeTracker.RecordOriginalValue("DETUniMed", _dETUniMed);
					_dETUniMed = value;
					OnPropertyChanged("DETUniMed");
				}
			}
		}
		private String _dETUniMed;

		[DataMemberAttribute()]
		public Nullable<decimal> DETPrecioUnitario
		{
			get
			{
				return _dETPrecioUnitario;
			}
			set
			{
				if (_dETPrecioUnitario != value)
				{
					ChangeTracker.RecordOriginalValue("DETPrecioUnitario", _dETPrecioUnitario);
					_dETPrecioUnitario = value;
					OnPropertyChanged("DETPrecioUnitario");
				}
			}
		}
		private Nullable<decimal> _dETPrecioUnitario;

		[DataMemberAttribute()]
		public Nullable<decimal> DETDescuentoPct
		{
			get
			{
				return _dETDescuentoPct;
			}
			set
			{
				if (_dETDescuentoPct != value)
				{
					ChangeTracker.RecordOriginalValue("DETDescuentoPct", _dETDescuentoPct);
					_dETDescuentoPct = value;
					OnPropertyChanged("DETDescuentoPct");
				}
			}
		}
		private Nullable<decimal> _dETDescuentoPct;

		[DataMemberAttribute()]
		public Nullable<decimal> DETDescuentoMonto
		{
			get
			{
				return _dETDescuentoMonto;
			}
			set
			{
				if (_dETDescuentoMonto != value)
				{
					ChangeTracker.RecordOriginalValue("DETDescuentoMonto", _dETDescuentoMonto);
					_dETDescuentoMonto = value;
					OnPropertyChanged("DETDescuentoMonto");
				}
			}
		}
		private Nullable<decimal> _dETDescuentoMonto;

		[DataMemberAttribute()]
		public Nullable<decimal> DETRecargoPct
		{
			get
			{
				return _dETRecargoPct;
			}
			set
			{
				if (_dETRecargoPct != value)
				{
					ChangeTracker.RecordOriginalValue("DETRecargoPct", _dETRecargoPct);
					_dETRecargoPct = value;
					OnPropertyChanged("DETRecargoPct");
				}
			}
		}
		private Nullable<decimal> _dETRecargoPct;

		[DataMemberAttribute()]
		public Nullable<decimal> DETRecargoMnt
		{
			get
			{
				return _dETRecargoMnt;
			}
			set
			{
				if (_dETRecargoMnt != value)
				{
					ChangeTracker.RecordOriginalValue("DETRecargoMnt", _dETRecargoMnt);
					_dETRecargoMnt = value;
					OnPropertyChanged("DETRecargoMnt");
				}
			}
		}
		private Nullable<decimal> _dETRecargoMnt;

		[DataMemberAttribute()]
		public Nullable<decimal> DETMontoItem
		{
			get
			{
				return _dETMontoItem;
			}
			set
			{
				if (_dETMontoItem != value)
				{
					ChangeTracker.RecordOriginalValue("DETMontoItem", _dETMontoItem);
					_dETMontoItem = value;
					OnPropertyChanged("DETMontoItem");
				}
			}
		}
		private Nullable<decimal> _dETMontoItem;

		[DataMemberAttribute()]
		public String DETNCM
		{
			get
			{
				return _dETNCM;
			}
			set
			{
				if (_dETNCM != value)
				{
					ChangeTracker.RecordOriginalValue("DETNCM", _dETNCM);
					_dETNCM = value;
					OnPropertyChanged("DETNCM");
				}
			}
		}
		private String _dETNCM;

		[DataMemberAttribute()]
		public String DETTpoCod
		{
			get
			{
				return _dETTpoCod;
			}
			set
			{
				if (_dETTpoCod != value)
				{
					ChangeTracker.RecordOriginalValue("DETTpoCod", _dETTpoCod);
					_dETTpoCod = value;
					OnPropertyChanged("DETTpoCod");
				}
			}
		}
		private String _dETTpoCod;

		[DataMemberAttribute()]
		public String DETCod
		{
			get
			{
				return _dETCod;
			}
			set
			{
				if (_dETCod != value)
				{
					ChangeTracker.RecordOriginalValue("DETCod", _dETCod);
					_dETCod = value;
					OnPropertyChanged("DETCod");
				}
			}
		}
		private String _dETCod;

		/// <summary>
		/// The audit fields and RowVersion are plain auto-properties: setting them records nothing,
		/// raises no event and leaves the state alone, and without DataMember they are left out by
		/// DataContractSerializer.
		/// </summary>
		public long UsrCreacion { get; set; }

		public Nullable<long> UsrModificacion { get; set; }

		public DateTime FechaCreacion { get; set; }

		public Nullable<DateTime> FechaModificacion { get; set; }

		public byte[] RowVersion { get; set; }
	
		#endregion

		#region Change Tracking
	
		#region Property Change Notification
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			// Explicit implementation, so handlers attach only through an INotifyPropertyChanged
			// reference; they live in the field below, which is not serialized.
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Reports that the value of the given scalar property has changed.
		/// </summary>
		/// <param name="propertyName">The name of the scalar property whose value changed.</param>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Added and Deleted are kept so a pending insert or delete is not turned into an
			// update; any other state becomes Modified. This method does not itself read
			// ChangeTrackingEnabled.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Reports that the value of the given navigation property has changed.
		/// </summary>
		/// <param name="propertyName">The name of the navigation property whose value changed.</param>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			// Unlike OnPropertyChanged, this leaves the tracker state untouched and only notifies
			// listeners.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		/// <summary>
		/// Gets state information about this instance of VW_EFACTURA_Detalle.
		/// </summary>
		[DataMemberAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazily created on first read, so any setter above may be where the tracker and
				// its subscription come into being.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The handler is detached from the old tracker before the new one is attached, so
				// only the current tracker drives HandleObjectStateChanging; assigning null
				// detaches it, and the next read builds a fresh tracker.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// A move to Deleted clears navigation properties through the virtual hook, which is
			// empty in this class.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		// This event handler will process notifications that occur when the principal end is deleted.
		internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
		{
			// Only a transition to Deleted triggers MarkAsDeleted; other state changes of the
			// principal are ignored.
			if (e.NewState == ObjectState.Deleted)
			{
				this.MarkAsDeleted();
			}
		}		 
    	// This property is used to detect if the entity is in deserialization
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
		    // Set before any member is read from the stream.
		    IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
		    IsDeserializing = false;
			// Runs after all members are restored, so a deserialized object always ends with
			// tracking enabled, whatever the serialized tracker carried.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Empty hook; overrides run whenever the tracker reports a move to Deleted.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		}
		#endregion
		
		#region Equals
		public override int GetHashCode()
		{
			// Keeps the reference-based hash from object; Equals is not overridden either, so two
			// instances with the same key stay distinct in hash sets and dictionaries.
			return base.GetHashCode();
		}
		#endregion

	}

	#endregion
	
}	// MileLio.Entities
