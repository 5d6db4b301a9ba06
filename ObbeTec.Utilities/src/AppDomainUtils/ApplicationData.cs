/*
 * Builds file and folder paths under the user's roaming application-data folder, and in one method
 * the local one. Product and sub-product folder names start from resource defaults and are
 * replaced by any values stored through ConfigAppDomain. The path builders create missing folders
 * and then apply a FileExistsAction to a file already at the target: delete it, or move to the
 * first free name with a numeric suffix. The XML serialize, rename, copy, delete and
 * permission-check helpers resolve their paths through these builders. The last methods edit
 * Revit's library-path dictionary and write it back. AppDomain values are read again on every
 * call, so results follow whatever ConfigAppDomain.InitAppDomain or SetValue stored last.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ObbeTec.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chosen behaviour when the target file already exists. None leaves the file in place and
        /// returns its existing path.
        /// </summary>
        public enum FileExistsAction
        {
            None = 0,
            /// <summary>
            /// Delete if exist
            /// </summary>
            Delete = 1,
            /// <summary>
            /// Delete if exist, add index if it cannot be deleted
            /// </summary>
            DeleteOrAddIndex = 2,
            /// <summary>
            /// Add index if exist
            /// </summary>
            AddIndex = 3,
        }

        /// <summary>
        /// Maps true to Delete and false to None, then uses the FileExistsAction overload, so the
        /// folder is created in both cases.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            FileExistsAction fileExistsAction = FileExistsAction.None;

            if (DeleteIfExist)
            {
                fileExistsAction = FileExistsAction.Delete;
            }

            return GetFileName(FileName, fileExistsAction);
        }

        /// <summary>
        /// Get file name in the product folder under the roaming application data
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DeleteIfExist"></param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            // Same true-to-Delete and false-to-None mapping as GetFileName, but the file lands
            // directly in the product folder with no sub-product level.
            FileExistsAction fileExistsAction = FileExistsAction.None;

            if (DeleteIfExist)
            {
                fileExistsAction = FileExistsAction.Delete;
            }

            return GetFileNameInToolsFolder(FileName, fileExistsAction);
        }

        /// <summary>
        /// Returns roaming AppData\product\sub-product without creating it. Each name starts from
        /// its resource default and is replaced by any AppDomain value.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;
            string ApplicationData_SubProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_SubProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);
            ApplicationData_SubProductF75 = ConfigAppDomain.GetValue("ApplicationData_SubProductF75", ApplicationData_SubProductF75);
            // Applied last, so a value under this key wins over the plain sub-product key. When
            // neither key is set, the resource default stays.
            ApplicationData_SubProductF75 = ConfigAppDomain.GetValue("ApplicationData_SubProductF75_HACK", ApplicationData_SubProductF75);

            string Folder = Path.Combine(ApplicationData_ProductF75, ApplicationData_SubProductF75);
            return Path.Combine(UserFolder, Folder);
        }

        /// <summary>
        /// Builds on the product\sub-product folder and creates the result by default. The overload
        /// taking toolName creates nothing unless asked.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string toolFolder = ApplicationData.GetApplicationDataAndToolFolder();
            toolFolder = Path.Combine(toolFolder, folderName);

            if (createIfNotExist && !ObbeTec.Utilities.InputOutputUtilities.DirectoryExists(toolFolder))
            {
                ObbeTec.Utilities.InputOutputUtilities.CreateDirectory(toolFolder);
            }

            return toolFolder;
        }

        /// <summary>
        /// toolName takes the place of the sub-product, so no sub-product key is consulted here.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {            
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);            

            string Folder = Path.Combine(ApplicationData_ProductF75, toolName);
            string toolFolder = Path.Combine(UserFolder, Folder);

            if (createIfNotExist && !ObbeTec.Utilities.InputOutputUtilities.DirectoryExists(toolFolder))
            {
                ObbeTec.Utilities.InputOutputUtilities.CreateDirectory(toolFolder);
            }

            return toolFolder;
        }

        /// <summary>
        /// Get the Specific T4R Data Folder
        /// </summary>
        /// <param name="t4rName">Tool Name(T4B / T4R)</param>
        /// <param name="toolWithVersionName">Tool & Version Name - Revit_Add-in/Dynamo</param>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            // Plain combine under roaming AppData with no AppDomain override and no folder
            // creation.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        public static string GetApplicationData()
        {
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);            
            // Returns only the product level, without any sub-product, and does not create it.
            return Path.Combine(UserFolder, ApplicationData_ProductF75);
        }

        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // Later steps use the result of StringUtils.PrepareFileName, not the raw argument,
            // including when suffixed names are built.
            FileName = StringUtils.PrepareFileName(FileName);

            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;
            string ApplicationData_SubProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_SubProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);
            ApplicationData_SubProductF75 = ConfigAppDomain.GetValue("ApplicationData_SubProductF75", ApplicationData_SubProductF75);

            // Special static folder for WoodFramingClt
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                // In these modes, the plain sub-product key's value is replaced by the
                // static-folder key's value or, if that is unset, by the resource default. The
                // _HACK key below can still override it.
                ApplicationData_SubProductF75 = ConfigAppDomain.GetValue("ApplicationData_SubProductF75StaticFolder", ObbeTec.Utilities.Properties.Resources.ApplicationData_SubProductF75);
            }

            ApplicationData_SubProductF75 = ConfigAppDomain.GetValue("ApplicationData_SubProductF75_HACK", ApplicationData_SubProductF75);

            string Folder = Path.Combine(ApplicationData_ProductF75, ApplicationData_SubProductF75);
            // FileName may carry subfolders. Combining and then splitting moves them into Folder:
            // product "P", sub-product "S" and "a\b.xml" give Folder "P\S\a" and FileNameFile
            // "b.xml".
            string FullLocation = Path.Combine(Folder, FileName);

            string FileNameFile = Path.GetFileName(FullLocation);
            Folder = Path.GetDirectoryName(FullLocation);

            string lFolder = Path.Combine(UserFolder, Folder);

            if (!Directory.Exists(lFolder))
            {
                // Walks the relative path segment by segment from the user folder and creates each
                // missing level. This only runs when the full folder is absent.
                string[] lFolderList = Folder.Split('\\');
                string lFolderNew = UserFolder;

                foreach (string lS in lFolderList)
                {
                    lFolderNew = Path.Combine(lFolderNew, lS);

                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }

            // For None, or after Delete, this path is returned even though no file exists there.
            string path = lFolder + "\\" + FileNameFile;
            if (File.Exists(path))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        ObbeTec.Utilities.InputOutputUtilities.DeleteFile(path);
                        break;
                    // Tries a plain delete first. Only if that throws does it fall back to a
                    // numbered name, so a locked file is left alone.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            int count = 1;

                            do
                            {
                                // The suffix goes before the extension: "data.xml" tries
                                // "data1.xml", then "data2.xml", and so on until a name is free.
                                // GetFileNameWithoutExtension drops any subfolder part of
                                // FileName, but lFolder already contains it.
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + count.ToString() + Path.GetExtension(FileName);
                                path = Path.Combine(lFolder, newFileName);
                                count++;

                            } while (File.Exists(path));
                        }

                        break;
                    // Never deletes. It returns the first free numbered name, starting at 1,
                    // whenever the plain name is taken.
                    case FileExistsAction.AddIndex:
                        int indexCount = 1;

                        do
                        {
                            string newFileName = Path.GetFileNameWithoutExtension(FileName) + indexCount.ToString() + Path.GetExtension(FileName);
                            path = Path.Combine(lFolder, newFileName);
                            indexCount++;

                        } while (File.Exists(path));                        
                        break;
                }                
            }

            return path;
        }

        /// <summary>
        /// Uses LocalApplicationData with no product or sub-product override. Only Delete acts on
        /// an existing file; every other action returns the existing path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string lFolder = Path.Combine(UserFolder, Folder);

            if (!Directory.Exists(lFolder))
            {
                string[] lFolderList = Folder.Split('\\');
                string lFolderNew = UserFolder;

                for (int i = 0; i <= lFolderList.Length - 1; i++)
                {
                    // Joins segments with a literal backslash, building the same levels as the
                    // relative Folder argument.
                    lFolderNew = lFolderNew + "\\" + lFolderList[i];
                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }
            string PathDB = Path.Combine(lFolder, FileName);

            if (File.Exists(PathDB))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    ObbeTec.Utilities.InputOutputUtilities.DeleteFile(PathDB);
                }
            }

            return PathDB;
        }        

        /// <summary>
        /// Folder is used as given. If Folder already exists, subfolders named in FileName are not
        /// created here and must already exist.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string lFolder = Folder;

            if (!Directory.Exists(lFolder))
            {
                // The folder is created first, then any subfolders that FileName carries; its
                // last segment is the file itself and is left to the caller.
                string[] lFolderList = FileName.Split('\\');
                string lFolderNew = Folder;
                Directory.CreateDirectory(lFolderNew);

                for (int i = 0; i < lFolderList.Length - 1; i++)
                {
                    lFolderNew = lFolderNew + "\\" + lFolderList[i];
                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }
            string path = lFolder + "\\" + FileName;

            if (File.Exists(path))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        ObbeTec.Utilities.InputOutputUtilities.DeleteFile(path);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            int count = 1;

                            do
                            {
                                // As in GetFileName, the numbered name drops any subfolder from
                                // FileName: "a\b.xml" becomes lFolder\b1.xml, not
                                // lFolder\a\b1.xml.
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + count.ToString() + Path.GetExtension(FileName);
                                path = Path.Combine(lFolder, newFileName);
                                count++;

                            } while (File.Exists(path));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                        int indexCount = 1;

                        do
                        {
                            string newFileName = Path.GetFileNameWithoutExtension(FileName) + indexCount.ToString() + Path.GetExtension(FileName);
                            path = Path.Combine(lFolder, newFileName);
                            indexCount++;

                        } while (File.Exists(path));
                        break;
                }
            }

            return path;
        }        

        /// <summary>
        /// Returns the product folder name alone, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);

            return ApplicationData_ProductF75;
        }

        /// <summary>
        /// Creates each missing level of FolderName under Folder, then returns Folder\FolderName
        /// whether or not it existed before.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string lFolder = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(lFolder))
            {
                string[] lFolderList = FolderName.Split('\\');
                string lFolderNew = Folder;

                for (int i = 0; i <= lFolderList.Length - 1; i++)
                {
                    lFolderNew = lFolderNew + "\\" + lFolderList[i];
                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }

            return lFolder;
        }

        /// <summary>
        /// Get file name in the product folder under the roaming application data
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            // FileName is not passed through StringUtils.PrepareFileName here, unlike in
            // GetFileName.
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductF75 = ObbeTec.Utilities.Properties.Resources.ApplicationData_ProductF75;

            // From Assembly
            ApplicationData_ProductF75 = ConfigAppDomain.GetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);

            string Folder = Path.Combine(UserFolder, ApplicationData_ProductF75);
            string lFolder = Folder;

            if (!Directory.Exists(lFolder))
            {
                // The product value is split on backslashes, so a nested product name such as
                // "A\B" creates A and then A\B under the user folder.
                string[] lFolderList = ApplicationData_ProductF75.Split('\\');
                string lFolderNew = UserFolder;

                for (int i = 0; i <= lFolderList.Length - 1; i++)
                {
                    lFolderNew = lFolderNew + "\\" + lFolderList[i];
                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }

            string path = lFolder + "\\" + FileName;

            if (File.Exists(path))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        ObbeTec.Utilities.InputOutputUtilities.DeleteFile(path);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            int count = 1;

                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + count.ToString() + Path.GetExtension(FileName);
                                path = Path.Combine(Folder, newFileName);
                                count++;

                            } while (File.Exists(path));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                        int indexCount = 1;

                        do
                        {
                            string newFileName = Path.GetFileNameWithoutExtension(FileName) + indexCount.ToString() + Path.GetExtension(FileName);
                            path = Path.Combine(Folder, newFileName);
                            indexCount++;

                        } while (File.Exists(path));
                        break;
                }
            }

            return path;
        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Any existing file is deleted first, and the object is then written into the
            // product\sub-product folder resolved by GetFileName.
            string path = GetFileName(sFileName, true);
            ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, path);
        }        

        /// <summary>
        /// Takes product and sub-product folder names from the arguments, so AppDomain values are
        /// ignored. It creates the folder and deletes any existing file before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string lFolder = Path.Combine(UserFolder, Folder);

            if (!Directory.Exists(lFolder))
            {
                string[] lFolderList = Folder.Split('\\');
                string lFolderNew = UserFolder;

                for (int i = 0; i <= lFolderList.Length - 1; i++)
                {
                    lFolderNew = lFolderNew + "\\" + lFolderList[i];
                    if (!Directory.Exists(lFolderNew))
                    {
                        Directory.CreateDirectory(lFolderNew);
                    }
                }
            }

            string path = GetFullPath(lFolder, sFileName, FileExistsAction.Delete);

            ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, path);
        }

        public static void DeleteFile(string sFileName)
        {
            // The path is resolved exactly as in SerializeXml, including folder creation, so this
            // removes the file that SerializeXml(object, string) wrote.
            ObbeTec.Utilities.InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        /// <summary>
        /// Returns null when the file is missing, and exceptions from the serializer propagate. The
        /// cache and the CanDeserialize check are both off.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName)
        {
            string path = GetFileName(sFileName, false);

            if (File.Exists(path))
            {
                return ObbeTec.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, useCache: false, useCanDeserializeToCheck: false);
            }

            return null;
        }

        public static object DeserializeXml(System.Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            // None keeps the plain folder\name path, so a missing file gives null rather than a
            // numbered name.
            string path = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder), sFileName, FileExistsAction.None);

            if (File.Exists(path))
            {
                return ObbeTec.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, useCache: false, useCanDeserializeToCheck: false);
            }

            return null;
        }

        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            return GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Creates no folders. It only joins with a backslash and applies the action, so the caller
        /// must make sure the folder exists.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string path = folder + "\\" + FileName;

            if (File.Exists(path))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        ObbeTec.Utilities.InputOutputUtilities.DeleteFile(path);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            int count = 1;

                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + count.ToString() + Path.GetExtension(FileName);
                                path = Path.Combine(folder, newFileName);
                                count++;

                            } while (File.Exists(path));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                        int indexCount = 1;

                        do
                        {
                            string newFileName = Path.GetFileNameWithoutExtension(FileName) + indexCount.ToString() + Path.GetExtension(FileName);
                            path = Path.Combine(folder, newFileName);
                            indexCount++;

                        } while (File.Exists(path));
                        break;
                }
            }

            return path;
        }

        /// <summary>
        /// Check write permissons in ObbeTec folder
        /// </summary>
        /// <returns></returns>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string lFolder = GetApplicationDataAndToolFolder();

            string lPathDB = lFolder + "\\test_Permissions.txt";

            if (Directory.Exists(lFolder))
            {
                try
                {
                    using (FileStream fs = new FileStream(lPathDB, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(lPathDB);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                lPathDB = UserFolder + "\\test_Permissions.txt";

                try
                {
                    using (FileStream fs = new FileStream(lPathDB, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }

                    File.Delete(lPathDB);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A folder that does not exist returns true without any write being attempted.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string lPathDB = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(lPathDB, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(lPathDB);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        public static object DeserializeXml(System.Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string path = GetFileName(sFileName, false);

                if (File.Exists(path))
                {
                    return ObbeTec.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, useCache: false, useCanDeserializeToCheck: false);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Takes a full path, with no folder resolution or creation. A missing file returns null.
        /// </summary>
        public static object DeserializeXmlFromPath(System.Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return ObbeTec.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, useCache: false, useCanDeserializeToCheck: useCanDeserializeToCheck);
            }

            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, DeleteIfExist: false);
        }

        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string pathOldUser = GetFileName(pathOld, DeleteIfExist: false);
                // The copy overwrites the target, so a missing or locked source leaves it as it
                // was. All failures are swallowed, and the old file is deleted only after the copy
                // succeeds.
                string pathNewUser = GetFileName(pathNew, DeleteIfExist: false);

                File.Copy(pathOldUser, pathNewUser, true);
                File.Delete(pathOldUser);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            // When a file exists, the object is written to a temporary name and the old creation
            // and last-write times are set on it before it is copied over fullPath. If any step
            // throws, the object is written straight to fullPath instead.
            if (File.Exists(fullPath))
            {
                try
                {
                    string fileTemp = ObbeTec.Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    DateTime lastDate = ObbeTec.Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime createDate = ObbeTec.Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath); 

                    ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fileTemp);

                    ObbeTec.Utilities.FileUtils.FileInfoUtils.SetCreationTime(fileTemp, createDate);
                    ObbeTec.Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(fileTemp, lastDate);

                    InputOutputUtilities.CopyFile(fileTemp, fullPath);
                    InputOutputUtilities.DeleteFile(fileTemp);
                }
                catch
                {
                    ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                ObbeTec.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Only combines the names; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string Folder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Folder);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Any error, including a locked file, is swallowed silently.
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copy file from sourceFullFileName to [Environment.SpecialFolder.ApplicationData]\destinationFileName
        /// </summary>
        /// <param name="sourceFullFileName"></param>
        /// <param name="destinationFileName"></param>
        /// <returns>Destination full file name</returns>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // GetFileName with false creates the target folders and keeps an existing file, which
            // the copy then overwrites. A failed copy returns an empty string, so callers must
            // check for it.
            string destinationFullFileName = GetFileName(destinationFileName, DeleteIfExist: false);

            try
            {
                File.Copy(sourceFullFileName, destinationFullFileName, true);
                return destinationFullFileName;
            }
            catch
            {

            }

            return string.Empty;
        }

        /// <summary>
        /// Add or refresh Tools4Revit path
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {   
            // Refresh
            RemoveFromLibraryPath(application, displayName);

            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

            // For example, displayName "Library" is stored under the key "T4B Library".
            displayName = "T4B " + displayName;

            foreach(var item in libraryPaths)
            {
                if (item.Key.Equals(displayName))
                {
                    // An entry with the same path causes no write. A different path is replaced
                    // and written back. The return right after ends enumeration, so the loop never
                    // continues over the changed dictionary.
                    if (!item.Value.Equals(libraryPath))
                    {
                        libraryPaths.Remove(item);
                        libraryPaths.Add(displayName, libraryPath);

                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }

                    return;
                }
            }

            libraryPaths.Add(displayName, libraryPath);

            // GetLibraryPaths gives a copy, so the new entry only takes effect through
            // SetLibraryPaths.
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Remove all T4B path and T4B display path
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            // Removes up to three keys: displayName itself, "T4B " plus it, and "T4R " plus it.
            // Any error from reading or writing the library paths is swallowed.
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

                string lDisplayPath = "T4B " + displayName;
                bool isChanged = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    isChanged = true;
                }

                if (libraryPaths.ContainsKey(lDisplayPath))
                {
                    libraryPaths.Remove(lDisplayPath);
                    isChanged = true;
                }

                lDisplayPath = "T4R " + displayName;
                if (libraryPaths.ContainsKey(lDisplayPath))
                {
                    libraryPaths.Remove(lDisplayPath);
                    isChanged = true;
                }

                // Because [application.ControlledApplication.GetLibraryPaths()] return a copy of
                // the internal data, changes to the return value of GetLibraryPaths() do not affect
                // the Revit session until they are applied by calling the SetLibraryPaths() method.
                if (isChanged)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }                
            }
            catch
            {

            }
        }
    }
}
