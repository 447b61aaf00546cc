/*
 * Serializable holder that pairs a grouping string with an active flag.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    [Serializable]
    public  class Agrupador
    {

        public string AgrupadorString { get; set; }
        public bool Activa { get; set; }
    }
}
