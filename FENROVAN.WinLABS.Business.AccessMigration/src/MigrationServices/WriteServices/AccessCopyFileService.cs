/*
 * Copies the contents of a source folder into the application's configured folders as a migration
 * step. GetItems lists the folder's top-level files and subfolders, and the base class passes each
 * entry to Process. Process routes files by extension and copies each subfolder into the data
 * files location through the file service.
 */
#region

using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessCopyFileService : ItemMigrationProcessService<FileSystemInfo>
    {
        private readonly ApplicationOptionProvider _provider;
        private readonly FENROVAN.WinLABS.Common.Services.FileService _fileService;
        private readonly MigrationProviderParameters _parameters;
        private ApplicationOption _option;

        public AccessCopyFileService(ISaveMigrationProvider saveMigrationProvider, ApplicationOptionProvider provider, FENROVAN.WinLABS.Common.Services.FileService fileService, MigrationProviderParameters parameters) : base(saveMigrationProvider)
        {
            _provider = provider;
            _fileService = fileService;
            _parameters = parameters;
        }

        public override string Description
        {
            get { return "Files"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Files; }
        }

        /// <summary>
        /// Only the immediate children of SourceFolderLocation are enumerated, and files are added
        /// before directories, so every file is processed before any subfolder.
        /// </summary>
        protected override List<FileSystemInfo> GetItems()
        {
            var fileSystemInfos = new List<FileSystemInfo>();
            var directory = new DirectoryInfo(_parameters.SourceFolderLocation);
            var files = directory.EnumerateFiles();
            fileSystemInfos.AddRange(files);
            var directories = directory.EnumerateDirectories();
            fileSystemInfos.AddRange(directories);

            return fileSystemInfos;
        }

        protected override void Process(FileSystemInfo item)
        {
            // The application option is loaded on the first processed item and reused for the rest
            // of the run.
            if (_option == null)
            {
                _option = _provider.GetOption();
            }

            var file = item as FileInfo;

            if (file != null)
            {
                string destination;

                // Lowercasing makes the match case-insensitive, so Results.SCZ goes to
                // InBoxFolder\Results.SCZ, and a file with any other extension goes to
                // LocationOfDataFiles.
                switch (file.Extension.ToLower())
                {
                    case ".scz":
                        destination = Path.Combine(_option.InBoxFolder, file.Name);
                        break;
                    case ".csz":
                        destination = Path.Combine(_option.OutBoxFolder, file.Name);
                        break;
                    // Files with the .mdb extension are not copied at all.
                    case ".mdb":
                        return;
                    default:
                        destination = Path.Combine(_option.LocationOfDataFiles, file.Name);
                        break;
                }

                // CopyTo without an overwrite flag throws an IOException if the destination file
                // already exists.
                file.CopyTo(destination);
            }

            var directory = item as DirectoryInfo;

            // Each entry is either a file or a directory, so only one of the two branches runs for
            // a given item.
            if (directory != null)
            {
                var destination = Path.Combine(_option.LocationOfDataFiles, directory.Name);
                _fileService.DirectoryCopy(directory.FullName, destination, true);
            }
        }
    }
}
