/*
 * Defines the three facade kinds, server, branch and common, each with a fixed integer value from
 * 0 to 2.
 */
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Commons.Utils;
using DORVEFEN.BlobStorage;
using MileLio.Common.BL.ParamObjects;
using Azure.Storage.Blobs.Models;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Model;
using System.Text.Json;

namespace MileLio.Common.BL
{
    public enum FacadeType
    {
        ServerFacade = 0,
        BranchFacade = 1,
        CommonFacade = 2
    }
}
