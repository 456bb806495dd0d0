namespace EDS
{
    static class Calculator
    {
        /// <summary>
        /// Apskaičiuoja savaitinį kiekį mililitrais/gramais, per tam tikrą laiką įpilant tam tikrą kiekį į tam tikrą litrų skaičių
        /// </summary>
        /// <param name="ppm">Elemento ppm rodiklis, einant prie viršaus</param>
        /// <param name="kiekis">Kiekis dešimtainėje sistemoje</param>
        /// <param name="daznis">Kiek kartų per savaitę</param>
        /// <param name="litrazas">Akvariumo talpa litrais</param>
        public static float GautiSavaitiniKieki(float ppm, float kiekis, int daznis, int litrazas)
        {
            // Example: ppm 100, kiekis 2, daznis 3, litrazas 50 gives 100*2*3/50 = 12. Float
            // division by a litrazas of 0 gives infinity or NaN, not an exception.
            return ppm*kiekis*daznis/litrazas;
        }
        /// <summary>
        /// Apskaičiuoja, koks turi būti dešimtainės sistemos kiekis į tam tikrą litrų skaičių, kad rezultatas būtų PPM
        /// </summary>
        /// <param name="preparatas">Preparatas</param>
        /// <param name="litrazas">Akvariumo talpa litrais</param>
        /// <param name="elementas">Elementas</param>
        public static float SkaiciuotiKieki(Preparatas preparatas, Elementas elementas, int litrazas)
        {
            // This is the inverse: the amount per dose that gives elementas.Ppm in litrazas
            // litres. Example: target 2, product 100, 50 L gives 2/100*50 = 1. Zero-ppm entries
            // are skipped to avoid dividing by zero, and 0 is returned when nothing matches.
            foreach (Elementas elementasPreparate in preparatas.Elementai)
            {
                if (elementasPreparate.Pavadinimas == elementas.Pavadinimas && elementasPreparate.Ppm != 0)
                {
                    return (elementas.Ppm / elementasPreparate.Ppm) * litrazas;
                }
            }
            return 0;
        }
    }
}
