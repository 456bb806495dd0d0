/*
 * Serializable pair of an element name, fixed at construction, and its changeable ppm value;
 * ToString returns just the name.
 */
using System;

namespace EDS
{
    [Serializable]
    class Elementas
    {
        private readonly string _pavadinimas;
        public Elementas(string pavadinimas, float ppm)
        {
            _pavadinimas = pavadinimas;
            Ppm = ppm;
        }
        public string Pavadinimas {
            get { return _pavadinimas; }
        }
        public float Ppm { get; set; }
        public override string ToString()
        {
            return _pavadinimas;
        }
    }
}
