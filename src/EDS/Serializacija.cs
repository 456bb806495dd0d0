/*
 * Saves and loads a dosing file: a two-item object array holding the Preparatai list and the tank
 * volume in litres, written with BinaryFormatter. Loading goes through a binder that accepts only
 * a fixed list of this program's types and basic types, so any other type in the stream stops
 * loading. Any error while deserializing is replaced by one generic "Nepavyko įkelti bylos"
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EDS
{
    static class Serializacija
    {
        /// <summary>
        /// Deserializuoja failą, paduodant failo vardą ir grąžinant litražą bei Preparatus
        /// </summary>
        /// <param name="failas">Failo vardas</param>
        /// <param name="litrazas">Akvariumo tūris litrais</param>
        public static Preparatai Deserializuoti(string failas, out int litrazas)
        {
            object[] ob;
            using (
                var deserializeStream = new FileStream(failas,
                    FileMode.Open, FileAccess.Read))
            {
                try
                {
                    IFormatter deserializeFormatter = new BinaryFormatter();
                    deserializeFormatter.Binder = new LeidziamuTipuBinder();
                    // The cast to object[] sits inside the try, so a stream whose root is some
                    // other type also ends in the generic exception, and the original error is
                    // dropped.
                    ob = (object[])deserializeFormatter.Deserialize(deserializeStream);
                }
                catch (Exception)
                {
                    throw new Exception("Nepavyko įkelti bylos");
                }
                
                finally
                {
                    deserializeStream.Close();
                }
                
            }
            // Relies on the order written by Serializuoti: index 0 is the list, index 1 the
            // volume; these casts are outside the try, so a wrong shape throws
            // InvalidCastException rather than the generic message.
            Preparatai preparataiIsDeserializacijos = (Preparatai)ob[0];
            litrazas = (int) ob[1];
            return preparataiIsDeserializacijos;
        }

        /// <summary>
        /// Serializuoja klasės Preparatai objektą
        /// </summary>
        /// <param name="failas">Failo vardas</param>
        /// <param name="preparataiDozavimui">Preparatų sąrašas</param>
        /// <param name="litrazas">Akvariumo litražas</param>
        public static void Serializuoti(string failas, Preparatai preparataiDozavimui, int litrazas)
        {
            using (
                    FileStream serializeStream = new FileStream(failas,
                    FileMode.Create, FileAccess.Write))
            {
                IFormatter serializeFormat = new BinaryFormatter();
                // This order must match the reads in Deserializuoti; litrazas is stored boxed as
                // an int.
                object[] serOb = { preparataiDozavimui, litrazas };
                serializeFormat.Serialize(serializeStream, serOb);
                serializeStream.Close();
            }
        }

        /// <summary>
        /// Leidžia deserializuoti tik dozavimo bylos tipus
        /// </summary>
        private sealed class LeidziamuTipuBinder : SerializationBinder
        {
            /// <summary>
            /// Only these exact types are accepted; a type stored in a file but absent here makes
            /// loading that file fail.
            /// </summary>
            private static readonly Type[] LeidziamiTipai =
            {
                typeof(object[]), typeof(Preparatai), typeof(Preparatas), typeof(Preparatas[]),
                typeof(List<Preparatas>), typeof(Elementas), typeof(Elementas[]),
                typeof(string), typeof(int), typeof(float)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // With false, Type.GetType returns null for names it cannot resolve instead of
                // throwing; both null and unlisted types become a SerializationException naming
                // the type.
                Type tipas = Type.GetType(typeName + ", " + assemblyName, false);
                if (tipas == null || Array.IndexOf(LeidziamiTipai, tipas) < 0)
                {
                    throw new SerializationException("Neleistinas tipas: " + typeName);
                }
                return tipas;
            }
        }
    }
}
