// Stand-in for MastercamExtensions' import/export service (the host's framework, not to be had here).
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace MastercamExtensions.ImportExport
{
    public class ImportExportType
    {
        public ImportExportType(Type documentType, string name, string description, ImageSource image)
        {
            this.DocumentType = documentType;
            this.Name = name;
            this.Description = description;
            this.Image = image;
        }

        public Type DocumentType { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        // object, not ImageSource, so that the type loads where WPF does not.
        public object Image { get; private set; }
    }

    public interface IFileImportExportService
    {
        void RegisterImportExportType(ImportExportType importExportType);
    }

    public class FileImportExportService : IFileImportExportService
    {
        public FileImportExportService()
        {
            this.ImportExportTypes = new List<ImportExportType>();
        }

        public List<ImportExportType> ImportExportTypes { get; private set; }

        public void RegisterImportExportType(ImportExportType importExportType)
        {
            this.ImportExportTypes.Add(importExportType);
        }
    }
}
