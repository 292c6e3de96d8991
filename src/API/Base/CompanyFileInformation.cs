// ReSharper disable once CheckNamespace
using System;
using System.IO;
using Huxley.Sync.Client;
using VALNEVIK.Huxley.Utilities.Context;
using VALNEVIK.Huxley.Utilities.FileSystem;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Describes a company file by its stored name, with an optional display name, last-opened
    /// time, last session and last user id.
    /// </summary>
    public class CompanyFileInformation
    {
        public string CompanyFileName { get; set; }

        public string CompanyFileDisplayName { get; set; }

        public DateTime LastOpened { get; set; }

        public Guid? LastSession { get; set; }

        /// <summary>
        /// The offline test is a plain substring check. It is true when the sync folder path from
        /// SyncFileOperations appears anywhere in CompanyFileName, and it throws if CompanyFileName
        /// is null.
        /// </summary>
        public bool IsOfflineFile
        { 
            get
            {
                var syncFileOperations = new SyncFileOperations((IFileSystem)null);
                return CompanyFileName.Contains(syncFileOperations.SyncFolderAbsolutePath);
            }
        }

        public string LastUserId { get; set; }

        /// <summary>
        /// A non-empty CompanyFileDisplayName is returned as is and ignores both flags. Otherwise
        /// the stored name goes through the static overload.
        /// </summary>
        public string GetCompanyFileNameForDisplay(bool stripPath, bool stripExtension)
        {
            if (!string.IsNullOrEmpty(CompanyFileDisplayName))
            {
                return CompanyFileDisplayName;
            }

            return GetCompanyFileNameForDisplay(CompanyFileName, stripPath, stripExtension);
        }

        public static string GetCompanyFileNameForDisplay(string companyFileName, bool stripPath, bool stripExtension)
        {
            if (!stripPath)
            {
                return companyFileName;
            }

            // A name with exactly one '*' returns the file name after the star, keeping its
            // extension whatever stripExtension says. For example, "x*C:\Data\Books.dat" gives
            // "Books.dat". With two or more stars, the name falls through to normal path handling.
            if (companyFileName.Contains("*"))
            {
                var parts = companyFileName.Split('*');

                if (parts.Length == 2)
                {
                    return Path.GetFileName(parts[1]);
                }
            }

            if (!stripExtension)
            {
                return Path.GetFileName(companyFileName);
                
            }
            else
            {
                // For example, "C:\Data\Books.dat" gives "Books".
                return Path.GetFileNameWithoutExtension(companyFileName);
            }
        }

        /// <summary>
        /// Returns null unless IsCloudFile reports a cloud file. Otherwise it parses everything
        /// after the "CLOUD:" prefix length as a Guid, and the Guid constructor throws
        /// FormatException if that text is not a Guid.
        /// </summary>
        public Guid? GetCloudFileId()
        {
            if (!CompanyFileName.IsCloudFile())
            {
                return null;
            }

            return new Guid(CompanyFileName.Substring("CLOUD:".Length));
        }
    }
}
