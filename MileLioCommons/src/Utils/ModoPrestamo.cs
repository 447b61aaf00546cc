/*
 * Three loan modes: FACTURAR is 0, PRESTAR 1 and DEVOLVER 2.
 */
namespace MileLio.Commons.Utils
{
	public enum ModoPrestamo
	{
		FACTURAR,
		PRESTAR,
		DEVOLVER
	}
}
