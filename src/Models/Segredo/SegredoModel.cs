/*
 * Holds a named group of rows (Linhas) with its owner, image, allowed contacts, coordinates and
 * status. It also carries UI helpers: a selection flag that notifies bindings, a first-letter
 * label and a randomly chosen circle color. The constructor fills in every list so callers can add
 * items right away.
 */
using System;
using System.Collections.Generic;
using AfterLife.Models.Anjo;
using AfterLife.Models.Usuario;
using Xamarin.Forms;

namespace AfterLife.Models.Segredo
{
    public class SegredoModel: Helpers.ObservableObject
    {
        private bool _isSelected;
        public Guid uuid;
        public bool IsSelected{
            get
            {
                return _isSelected;
            }
            set
            {
                // The setter notifies on every assignment, even when the value is unchanged.
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        public UsuarioModel user { get; set; }
        public string image { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string created_at { get; set; }
        public TipoModelEnum TipoModel { get; set; }
        public List<SegredoLinhaModel> Linhas { get; set; }
        public List<AnjoModel> AnjosPermitidos { get; set; }
        public SegredoModel GrupoPai { get; set; }
        public byte[] BytesImage { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public string status { get; set; }
        public List<AnjoModel> angels { get; set; }

        public SegredoModel()
        {
            name = "";
            Linhas = new List<SegredoLinhaModel>();
            MarcadoExclusao = new List<Guid>();
            GrupoPai = null;
            AnjosPermitidos = new List<AnjoModel>();
            var rand = new Random();
            // rand.Next(256) returns a value from 0 to 255, which covers the full range of each
            // color channel.
            var red = rand.Next(256);
            var green = rand.Next(256);
            var blue = rand.Next(256);
            var color = Color.FromRgb(red, green, blue);
            CircleColor = color;
            OnPropertyChanged("CircleColor");
        }

        /// <summary>
        /// True when image holds any non-whitespace text.
        /// </summary>
        public Boolean MostrarImagem {get{return !String.IsNullOrWhiteSpace(image);}}
        /// <summary>
        /// Returns "" for a null or empty name and otherwise the first character, so "Ana" gives
        /// "A".
        /// </summary>
        public string PrimeiraLetra{get{return String.IsNullOrEmpty(name) ? "":name[0].ToString();}}

        #region Novo
        public Boolean CriarNovoGrupo{get;set;}
        public List<Guid> MarcadoExclusao{get;set;}
        public Color CircleColor{get;set;}
        #endregion
    }
}
