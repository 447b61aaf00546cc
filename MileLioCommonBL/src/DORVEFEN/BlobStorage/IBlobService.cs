using Azure;
using Azure.Storage.Blobs.Models;
using System;
using System.Threading.Tasks;

namespace DORVEFEN.BlobStorage
{
    /// <summary>
    /// Manejo de storage operaciones de Archivos
    /// </summary>
    public interface IBlobService
    {
        /// <summary>
        /// Obtiene una instancia asincronica 
        /// de os blobs de un contenedor determinado
        /// </summary>
        /// <param name="blobContainerName">Nombre del contenedor</param>
        /// <returns></returns>
        AsyncPageable<BlobItem> GetBlobs(string blobContainerName);

        Task<Uri> UploadFileBlobAsync(string blobContainerName, System.IO.Stream content, string contentType, string fileName);

        Task<System.IO.Stream> GetBlob(string containerName, string currentFileCollectionName);
    }
}
