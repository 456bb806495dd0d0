/*
 * Holds the user's list of preparations to dose, and is saved to a file together with the tank
 * volume. A static constructor reads the sorted names of all catalog preparations once per type,
 * and each Add looks up the preparation's elements in the same XML catalog before storing it.
 * Entries are found by their Aprasymas text, which Remove and GautiPavadinima compare against, and
 * enumeration walks the internal list through a hand-written enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EDS
{
    [Serializable]
    class Preparatai: IEnumerable
    {
        private readonly List<Preparatas> _preparataiList;
        /// <summary>
        /// Filled once from the catalog; if the catalog cannot be loaded, the type initializer
        /// throws and this class cannot be used.
        /// </summary>
        private static readonly string[] Visipreparatai;
        static Preparatai()
        {
            Visipreparatai = XmlParser.GetPreparatuSarasa();
        }
        public Preparatai()
        {
            _preparataiList = new List<Preparatas>();
        }

        public Preparatas this[int index]
        {
            get
            {
                return _preparataiList[index];
            }
        }

        /// <summary>
        /// Elements are copied from the catalog when the preparation is added, so a name not in the
        /// catalog gives a preparation with an empty element array.
        /// </summary>
        public void Add(string pavadinimas, float kiekis, int daznis)
        {
            Elementas[] elementai = XmlParser.GautiElementus(pavadinimas);
            _preparataiList.Add(new Preparatas(pavadinimas, kiekis, daznis, elementai));
        }
        /// <summary>
        /// Amount and frequency start at 0, so this entry's Aprasymas is just its name.
        /// </summary>
        public void Add(string pavadinimas)
        {
            Elementas[] elementai = XmlParser.GautiElementus(pavadinimas);
            _preparataiList.Add(new Preparatas(pavadinimas, elementai));
        }
        /// <summary>
        /// Only the first entry with a matching description is removed; breaking right after Remove
        /// stops the foreach before it touches the modified list, which would throw.
        /// </summary>
        public void Remove(string aprasymas)
        {
            foreach (var preparatas in _preparataiList)
            {
                if (preparatas.Aprasymas == aprasymas)
                {
                    _preparataiList.Remove(preparatas);
                    break;
                }
            }
        }

        public string GautiPavadinima(string aprasymas)
        {
            foreach (Preparatas preparatas in _preparataiList)
            {
                if (preparatas.Aprasymas == aprasymas) return preparatas.Pavadinimas;
            }
            return null;
        }

        public string[] GautiAprasymus()
        {
            List<string> aprasymai = new List<string>();
            foreach (Preparatas prep in _preparataiList)
            {
                aprasymai.Add(prep.Aprasymas);
            }
            // Returns null, not an empty array, when the list is empty.
            if (aprasymai.Count == 0) return null;
            return aprasymai.ToArray();
        }

        public static string[] GautiVisusPreparatus()
        {
            return Visipreparatai;
        }

        public IEnumerator GetEnumerator()
        {
            return new PreparataiEnumerator(_preparataiList);
        }

        /// <summary>
        /// Starts before the first item; MoveNext advances and reports false once past the end, and
        /// reading Current before MoveNext or past the end throws from the list indexer.
        /// </summary>
        private class PreparataiEnumerator : IEnumerator
        {
            private int _index;
            private readonly List<Preparatas> _preparataiList;
            public PreparataiEnumerator(List<Preparatas> preparatai)
            {
                _index = -1;
                _preparataiList = preparatai;
            }
            public bool MoveNext()
            {
                _index++;
                if (_index >= _preparataiList.Count) return false;
                return true;
            }

            public void Reset()
            {
                _index = -1;
            }

            public object Current
            {
                get { return _preparataiList[_index]; }
            }
        }
    }
        
}
