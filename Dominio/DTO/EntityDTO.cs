/*
 * Base class for most DTOs. It adds a numeric Codigo, status, creation date and default flag to
 * the Guid Id from EntityIdDTO. It also adds UI state (selection, check, expansion, filler) that
 * raises PropertyChanged for data binding. Setting a check property also fires Checked or
 * CheckedNullable, unless the value goes through the NonInvoke methods. Equality compares saved
 * entities by Id and unsaved ones by reference, and hashing follows the same split.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;



namespace Dominio.DTO
{
    /// <summary>
    /// Signature for Checked; the bool? parameter receives IsChecked's plain bool value.
    /// </summary>
    public delegate void CheckedDelegate(EntityDTO entityDTO, bool? value);

    public delegate void CheckedNullableDelegate(EntityDTO entityDTO, bool? value);

    public class EntityDTO : EntityIdDTO, INotifyPropertyChanged
    {
        /// <summary>
        /// New instances start as Ativo and stamped with the local current time; values assigned
        /// after construction overwrite both.
        /// </summary>
        public EntityDTO()
        {
            Status = Dominio.Enumerations.Status.Ativo;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Both 0 and null give an empty string: null != 0 is true, but a null long? formats as
        /// empty.
        /// </summary>
        public string CodigoStr => Codigo != 0 ? Codigo.ToString() : string.Empty;

        private long? codigo;

        public long? Codigo
        {
            get => codigo;
            set => codigo = value;
        }

        public Status? Status { get; set; }

        public DateTime? DataCadastro { get; set; }
        
        public bool? Padrao { get; set; }
        /// <summary>
        /// Subclasses override ToStr for display text; ToString returns "" if an override yields
        /// null.
        /// </summary>
        public virtual string ToStr => CodigoStr;

        public override string ToString() => ToStr ?? "";

        /// <summary>
        /// An entity counts as unsaved while its Id is still Guid.Empty.
        /// </summary>
        public bool IsNew => Id == Guid.Empty;

        private bool isSelected;

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsSelected
        {
            get => isSelected;

            // A Filler row can never be selected: the value is stored, forced back to false, and
            // PropertyChanged still fires.
            set
            {
                isSelected = value;
                if (Filler)
                {
                    isSelected = false;
                }
                RaisePropertyChanged();
            }
        }

        public event CheckedDelegate Checked;
        public event CheckedNullableDelegate CheckedNullable;

        private bool isChecked;
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsChecked
        {
            get => isChecked;
            // Stores the value, then calls Checked subscribers, then notifies bindings; Checked
            // fires even when the value is unchanged.
            set
            {
                isChecked = value;
                Checked?.Invoke(this, value);
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Changes the check state and refreshes bindings without raising Checked.
        /// </summary>
        public void SetCheckedNonInvoke(bool value)
        {
            isChecked = value;
            RaisePropertyChanged(nameof(IsChecked));
        }
        
        private bool? isCheckedNullable;
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool? IsCheckedNullable
        {
            get => isCheckedNullable;
            // Same order as IsChecked, but null is passed on to CheckedNullable as well.
            set
            {
                isCheckedNullable = value;
                CheckedNullable?.Invoke(this, value);
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Changes the nullable check state and refreshes bindings without raising CheckedNullable.
        /// </summary>
        public void SetCheckedNullableNonInvoke(bool? value)
        {
            isCheckedNullable = value;
            RaisePropertyChanged(nameof(IsCheckedNullable));
        }
        
        private bool filler;

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Filler
        {
            get => filler;
            set
            {
                filler = value;
                RaisePropertyChanged();
            }
        }

        private bool isExpanded;

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                isExpanded = value;
                RaisePropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this with no
        /// argument.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        

        /// <summary>
        /// Two unsaved entities both have Guid.Empty, so they compare by reference through
        /// object.Equals. Every other case compares Ids, so an unsaved entity never equals a saved
        /// one. A null or non-EntityDTO argument gives null == Id, which is false.
        /// </summary>
        public override bool Equals(object obj)
        {

            if ((obj as EntityDTO)?.IsNew == true && IsNew)
            { 
                return base.Equals(obj);
            }

            return (obj as EntityDTO)?.Id == Id;
        }

        /// <summary>
        /// Matches Equals: saved entities hash by Id, unsaved ones by reference.
        /// </summary>
        public override int GetHashCode()
        {
            return IsNew ? base.GetHashCode() : Id.GetHashCode();
        }
    }

    /// <summary>
    /// Holds only the Guid Id; EntityDTO builds on it.
    /// </summary>
    public class EntityIdDTO : IEntity
    {
        public Guid Id { get; set; }
    }
}
