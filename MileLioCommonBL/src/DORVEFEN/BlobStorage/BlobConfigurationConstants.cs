/*
 * Holds fixed blob storage settings: the configuration prefix and a connection string in the Azure
 * Storage account format.
 */
using Azure.Storage.Blobs.Models;

namespace DORVEFEN.BlobStorage
{
    /// <summary>
    /// Constantes de configuraci√≥n de blobstorage
    /// </summary>
    public static class BlobConfigurationConstants
    {
        public const string Prefix = "blobstorage";
        public const string ConnectionString = "DefaultEndpointsProtocol=https;AccountName=<account-name>;AccountKey=<account-key>;EndpointSuffix=core.windows.net";

    }
}
