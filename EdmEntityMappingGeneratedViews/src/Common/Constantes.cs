/*
 * Shared constants: a decimal of one millionth and a string length limit of 50.
 */
namespace Common
{
    public class Constantes
    {
        public const decimal MINIMO = 0.000001M;
        public const int MAX_LENGTH_STRING_UMBRAL = 50;

    }
}
