/*
 * Entity carrying an NcpId and a nullable date for when it was sent.
 */
using System;

namespace Common.Interfaces
{
    public interface INcpEntity
    {
        int NcpId { get; set; }

        DateTime? NcpSendDate { get; set; }

    }
}
