// Stand-in for the outside library Dawliasoft.Sculpture.DAAB (entities part), which no package
// registry serves. Only what the project's entities and repositories use.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dawliasoft.Sculpture.DAAB.Entities
{
	/// <summary>
	/// The state of an entity against its row. The entities name each state in several ways:
	/// the other names are aliases of the same value.
	/// </summary>
	public enum EntityState
	{
		New,
		Added = New,
		Changed,
		Modified = Changed,
		Dirty = Changed,
		LoadedAndModified = Changed,
		Unchanged,
		Original = Unchanged,
		NotChanged = Unchanged,
		Loaded = Unchanged
	}

	/// <summary>
	/// The base of every entity: its state and the change events its setters raise.
	/// </summary>
	public abstract class EntityBase : INotifyPropertyChanging, INotifyPropertyChanged
	{
		protected EntityState _entityState;
		protected bool _suspendEntityEvents;
		protected object _tag;

		protected EntityBase()
		{
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public EntityState EntityState
		{
			get { return this._entityState; }
			set { this._entityState = value; }
		}

		protected void SendPropertyChanging([CallerMemberName] string propertyName = null)
		{
			if (!this._suspendEntityEvents && this.PropertyChanging != null)
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected void SendPropertyChanged(string propertyName)
		{
			if (!this._suspendEntityEvents && this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public abstract void AcceptChanges();
		public abstract void CancelChanges();
		public abstract bool HasDataChanged();
		public abstract Collection<string> ChangedProperties();
	}
}
