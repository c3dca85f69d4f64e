/*
 * Wraps a TituloDTO so a view can bind to it and be told of changes through
 * INotifyPropertyChanged. NaturezaTitulo reads and writes the Natureza of the wrapped title rather
 * than a field of its own, so it reflects whatever Titulo currently holds. Natureza is a separate
 * stored string and raises no notification when it changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dominio.DTO;
using Dominio.Enumerations;
using System.ComponentModel;

namespace SingleImport.Model
{
    public class TituloView : INotifyPropertyChanged
    {
        private TituloDTO titulo;
        private bool isSelected;

        public string Natureza { get; set; }


        public TituloDTO Titulo
        {
            get { return titulo; }
            set { 
                titulo = value;
                RaisePropertyChanged();
            }
        }

        public NaturezaTituloDTO NaturezaTitulo
        {
            // Reads as null when no title is set.
            get { return Titulo?.Natureza; }
            set
            {
                // With no title set, the assignment is dropped, but the notification is still
                // raised.
                if (Titulo != null)
                    Titulo.Natureza = value;
                RaisePropertyChanged();
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { 
                isSelected = value;
                RaisePropertyChanged();
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setting IsSelected raises the
        /// event with the name "IsSelected".
        /// </summary>
        protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
