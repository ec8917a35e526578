using System;
using System.Globalization;
using AfterLife.Helpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace AfterLife.Models.Usuario
{
    /// <summary>
    /// An account as the backend sends and takes it. birth_date travels as dd/MM/yyyy text; the
    /// members marked JsonIgnore are for display only.
    /// </summary>
    public class UsuarioModel : ObservableObject
    {
        public string uuid { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string address { get; set; }
        public string birth_date { get; set; }
        public string cpf { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string password { get; set; }
        public string dead_at { get; set; }

        public UsuarioModel()
        {
            // A random avatar colour, as SegredoModel gives each secret.
            var rand = new Random();
            CircleColor = Color.FromRgb(rand.Next(256), rand.Next(256), rand.Next(256));
        }

        /// <summary>
        /// birth_date as a date for the date picker; an empty or unreadable birth_date reads as
        /// today, and setting it writes birth_date back as dd/MM/yyyy.
        /// </summary>
        [JsonIgnore]
        public DateTime DataAniversario
        {
            get
            {
                return DateTime.TryParseExact(birth_date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                    ? data
                    : DateTime.Today;
            }
            set
            {
                birth_date = value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                OnPropertyChanged(nameof(birth_date));
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public string full_name => $"{first_name} {last_name}".Trim();

        /// <summary>
        /// First character of the name for the avatar circle; empty when there is no name.
        /// </summary>
        [JsonIgnore]
        public string PrimeiraLetra => string.IsNullOrEmpty(first_name) ? "" : first_name[0].ToString();

        [JsonIgnore]
        public Color CircleColor { get; set; }
    }
}
