/*
 * Holds a contact's name, phone, email and uuid, plus a Selecionado flag that notifies bindings
 * when it changes.
 */
using System;
using AfterLife.Helpers;

namespace AfterLife.Models.Anjo
{
    public class AnjoModel: ObservableObject
    {
        private bool _selecionado;
        public string first_name { get; set; }
        public string last_name;
        public string phone { get; set; }
        public string email { get; set; }
        public Guid uuid { get; set; }

        public AnjoModel()
        {
            uuid = System.Guid.Empty;
        }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value does not
        /// change.
        /// </summary>
        public Boolean Selecionado{get { return _selecionado;} set{
                _selecionado = value;
                OnPropertyChanged("Selecionado");
            }}
    }
}
