using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
	public class PersonSearchViewModelRow : BaseViewModel, IDeceaseOrSuspendable, IEntity
	{
		/// <summary>
		/// Backing fields for one person search row. Setters notify only when the value actually
		/// differs.
		/// </summary>
		private Person _person;
		private long _personId;
		private string _nationalId;
		private string _name;
		private DateTime? _birthdate;
		private string _address1;
		private string _email;
		private string _primary;
		private bool _isSelected;
		private bool _isDeceased;
		private bool _isSuspended;

		/// <summary>
		/// Gets or sets the person.
		/// </summary>
		/// <value>The person.</value>
		public Person Person
		{
			get => _person;
			set
			{
				if (_person == value)
				{
					return;
				}

				_person = value;
				// Id is computed from Person, so replacing Person must also raise Id. Otherwise a
				// grid bound to Id keeps showing the old person's id.
				OnPropertyChanged("Id");
				OnPropertyChanged("Person");
			}
		}

		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>The id.</value>
		public long PersonId
		{
			get => _personId;
			set
			{
				// PersonId is stored separately from Id and Person.Id, and nothing here keeps the
				// three in step.
				if (_personId == value)
				{
					return;
				}
				_personId = value;
				OnPropertyChanged("PersonId");
			}
		}

		/// <summary>
		/// Gets or sets the national id.
		/// </summary>
		/// <value>The national id.</value>
		public string NationalId
		{
			get => _nationalId;
			set
			{
				if (string.Equals(_nationalId, value))
				{
					return;
				}
				_nationalId = value;
				OnPropertyChanged("NationalId");
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get => _name;
			set
			{
				if (string.Equals(_name, value))
				{
					return;
				}
				_name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets or sets the birthdate.
		/// </summary>
		/// <value>The birthdate.</value>
		public DateTime? Birthdate
		{
			get => _birthdate;
			set
			{
				if (_birthdate == value)
				{
					return;
				}
				_birthdate = value;
				OnPropertyChanged("Birthdate");
			}
		}

		/// <summary>
		/// Gets or sets the address1.
		/// </summary>
		/// <value>The address1.</value>
		public string Address1
		{
			get => _address1;
			set
			{
				if (string.Equals(_address1, value))
				{
					return;
				}
				_address1 = value;
				OnPropertyChanged("Address1");
			}
		}

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>The email.</value>
		public string Email
		{
			get => _email;
			set
			{
				if (string.Equals(_email, value))
				{
					return;
				}
				_email = value;
				OnPropertyChanged("Email");
			}
		}

		/// <summary>
		/// Gets or sets the primary.
		/// </summary>
		/// <value>The primary.</value>
		public string Primary
		{
			get => _primary;
			set
			{
				if (string.Equals(_primary, value))
				{
					return;
				}
				_primary = value;
				OnPropertyChanged("Primary");
			}
		}

		/// <summary>
		/// Gets or sets the id of the row, which is the id of the person.
		/// </summary>
		/// <value>The id.</value>
		public long Id
		{
			// Returns 0 while no Person is attached. This makes 0 the id of an empty row.
			get => Person == null ? 0 : Person.Id;
			set
			{
				if (Id == value)
				{
					return;
				}

				if (Person != null)
				{
					// Writes straight into the attached Person entity, so every holder of that
					// same Person object sees the new id.
					Person.Id = value;
				}
				OnPropertyChanged("Id");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the row is selected.
		/// </summary>
		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				if (_isSelected == value)
				{
					return;
				}
				_isSelected = value;
				OnPropertyChanged("IsSelected");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the person is deceased.
		/// </summary>
		public bool IsDeceased
		{
			get => _isDeceased;
			set
			{
				// IsDeceased and IsSuspended are plain flags for the row. Setting them does not
				// touch the Person entity.
				if (_isDeceased == value)
				{
					return;
				}
				_isDeceased = value;
				OnPropertyChanged("IsDeceased");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the person is suspended.
		/// </summary>
		public bool IsSuspended
		{
			get => _isSuspended;
			set
			{
				if (_isSuspended == value)
				{
					return;
				}
				_isSuspended = value;
				OnPropertyChanged("IsSuspended");
			}
		}
	}
}
