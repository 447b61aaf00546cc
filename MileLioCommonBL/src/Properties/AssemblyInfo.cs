using System.Runtime.CompilerServices;

// The branch and server layers call internal members of the managers (e.g. 001 FacturacionMgr.Caja.cs
// -> FacturacionCommonMgr.ExtornarMovimientoCaja).
[assembly: InternalsVisibleTo("MileLio.Branch.BL")]
[assembly: InternalsVisibleTo("MileLio.Server.BL")]
// The tests of the managers' internal jobs (tests/MileLio.Tests, e.g. FacturacionCommonMgr.CrearVale).
[assembly: InternalsVisibleTo("MileLio.Tests")]
