/*
 * One preparation in the dosing list: its catalog name, its state read from the XML catalog at
 * construction, its elements with ppm values, and an editable weekly amount and dose frequency.
 * Aprasymas builds the readable line that Preparatai uses as the lookup key for an entry.
 */
using System;
namespace EDS
{
    [Serializable]
    class Preparatas
    {
        private readonly string _pavadinimas;
        private float _kiekis;
        private int _daznis;
        /// <summary>
        /// State code from the catalog; "M" selects grams, anything else, including null for a name
        /// not in the catalog, selects millilitres.
        /// </summary>
        private readonly string _busena;
        private readonly Elementas[] _elementai;

        public Preparatas(string pavadinimas, float kiekis, int daznis, Elementas[] elementai)
        {
            _busena = XmlParser.GautiPreparatoBusena(pavadinimas);
            _pavadinimas = pavadinimas;
            _kiekis = kiekis;
            _daznis = daznis;
            _elementai = elementai;
        }
        public Preparatas(string pavadinimas, Elementas[] elementai)
        {
            _busena = XmlParser.GautiPreparatoBusena(pavadinimas);
            _pavadinimas = pavadinimas;
            _elementai = elementai;
            _kiekis = 0;
            _daznis = 0;
        }

        /// <summary>
        /// Returns the first element whose name matches exactly, or null.
        /// </summary>
        public Elementas GautiElementa(string pavadinimas)
        {
            foreach (var elementas in _elementai)
            {
                if (elementas.Pavadinimas == pavadinimas)
                {
                    return elementas;
                }
            }
            return null;
        }

        public Elementas[] Elementai
        {
            get { return _elementai; }
        }

        public string Aprasymas
        {
            get
            {

                // Amount and frequency both zero means no dose is set yet, as with the
                // two-argument constructor, so the bare name is shown.
                if (_kiekis == 0 && _daznis == 0) return Pavadinimas;
                string vienetas, kartai;
                if (_busena == "M")
                    vienetas = " g ";
                else vienetas = " ml ";

                // Lithuanian grammar: "kartą" only for exactly 1. Example: amount 1.256, state
                // "M", frequency 3 gives "1.26 g" plus the name plus "3 kartus per savaitę", with
                // the decimal separator taken from the current culture.
                if (_daznis == 1) kartai = " kartą per savaitę";
                else kartai = " kartus per savaitę";

                return _kiekis.ToString("0.##") + vienetas + _pavadinimas + " " + _daznis + kartai;
            }
        }

        public string Pavadinimas
        {
            get
            {
                return _pavadinimas;
            }
        }

        public float Kiekis
        {
            get
            {
                return _kiekis;
            }
            set
            {
                _kiekis = value;
            }
        }

        public int Daznis
        {
            get
            {
                return _daznis;
            }
            set
            {
                _daznis = value;
            }
        }
        
    }
}
