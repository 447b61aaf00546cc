/*
 * Base for server-side business managers. It passes the entity context, user, company and branch
 * straight to the common BLManager and adds no logic of its own.
 */
using MileLio.Common.BL;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Server.BL
{
	internal abstract class ServerBLManager : BLManager
	{
		[System.Diagnostics.DebuggerStepThrough]
		internal ServerBLManager(MileLioEntities context, Usuario usuario, Empresa empresa, Sucursal sucursal) : base(context, usuario, empresa, sucursal)
		{
		}
	}
}
