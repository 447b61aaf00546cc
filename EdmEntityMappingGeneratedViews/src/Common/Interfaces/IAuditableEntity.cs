/*
 * Audit fields: who created and last changed an entity and when, plus a row version byte array.
 */
using System;

namespace Common.Interfaces
{
    public interface IAuditableEntity
    {
        string CreateUser { get; set; }

        DateTime? CreateDate { get; set; }

        string Modifyuser { get; set; }

        DateTime? LastModify { get; set; }
        byte[] RowVersion { get; set; }
    }
}
