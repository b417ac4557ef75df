/*
 * Stores and retrieves virtual files by pairing a database record with file content held in a
 * storage repository. The record keeps only the creation time, GUID and original name. The storage
 * path is never saved; it is rebuilt from time and GUID by VirtualFileNamingService, so Push and
 * Get must keep using the same naming scheme.
 */
using lanneno.Data.Entities.VirtualFile;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Data.VirtualFile;
using System;
using VirtualFileEntity = lanneno.Data.Entities.VirtualFile.VirtualFile;

namespace lanneno.Data.Services.VirtualFile
{
    public class VirtualFileService
    {
        private readonly VirtualFileNamingService _namingService;
        private readonly VirtualFileRepository _repository;
        private readonly IVirtualFileStorageRepository _storageRepository;

        public VirtualFileService(VirtualFileNamingService namingService, VirtualFileRepository repository, IVirtualFileStorageRepository storageRepository)
        {
            _namingService = namingService;
            _repository = repository;
            _storageRepository = storageRepository;
        }

        public VirtualFileResult Get(int virtualFileID)
        {
            var virtualFileEntity = _repository.Get(virtualFileID);
            if (virtualFileEntity == null)
            {
                // An unknown ID yields an unsuccessful result instead of an exception.
                return new VirtualFileResult(false);
            }

            var relativePath = _namingService.GetRelativeFilePath(virtualFileEntity.CreationDate, virtualFileEntity.FileGuid);

            var fileContent = _storageRepository.GetFile(relativePath);

            var fileName = virtualFileEntity.OriginalFileName;

            return new VirtualFileResult(true, fileContent, fileName);
        }

        public int? Push(VirtualFilePushRequest virtualFilePushRequest)
        {
            // DateTime.Now is read once, and that same value feeds both the path and the record,
            // so the path rebuilt in Get matches where the bytes were written.
            var virtualFile = new VirtualFileEntity
            {
                CreationDate = DateTime.Now,
                FileGuid = Guid.NewGuid(),
                OriginalFileName = virtualFilePushRequest.FileName
            };

            var relativePath = _namingService.GetRelativeFilePath(virtualFile.CreationDate, virtualFile.FileGuid);

            var isFileAdded = _storageRepository.AddFile(virtualFilePushRequest.FileBytes, relativePath);
            // The content is written before the record is inserted. If the write fails, null is
            // returned and no record is created.
            if (!isFileAdded)
            {
                return null;
            }

            _repository.Insert(virtualFile);

            return virtualFile.VirtualFileID;
        }
    }
}
