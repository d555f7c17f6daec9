/*
 * Wraps SharpZipLib to build and unpack zip archives, reporting failure through a bool result and
 * an out error string rather than by throwing. Both ZipFile overloads stream files into a level-9
 * ZipOutputStream in 4096-byte chunks. One collects files from a directory and stores them by bare
 * file name; the other takes a list of relative names under a source path. UnZipFile opens a path
 * and passes the stream to the stream overload, which resolves each entry against an extraction
 * root and skips any entry that IsInsideDir rejects before writing it.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

public class SGameZipLib
{
    //目录压缩
    public static bool ZipFile(string dirPath, string zipFilePath, out string err, bool AllSubFiles = false, string searchPattern = "*.*")
    {
        err = string.Empty;
        if (dirPath == string.Empty)
        {
            err = "要压缩的文件夹不能为空！";
            return false;
        }
        if (!Directory.Exists(dirPath))
        {
            err = "要压缩的文件夹不存在！";
            return false;
        }
        //压缩文件名为空时使用文件夹名＋.zip
        if (zipFilePath == string.Empty)
        {
            // One trailing backslash is trimmed so that 'C:\out\' gives 'C:\out.zip' rather than
            // 'C:\out\.zip'.
            if (dirPath.EndsWith("\\"))
            {
                dirPath = dirPath.Substring(0, dirPath.Length - 1);
            }
            zipFilePath = dirPath + ".zip";
        }

        try
        {
            string[] filenames;
            if (AllSubFiles)
            {
                filenames = Directory.GetFiles(dirPath, searchPattern, System.IO.SearchOption.AllDirectories);
            }
            else
            {
                filenames = Directory.GetFiles(dirPath, searchPattern, System.IO.SearchOption.TopDirectoryOnly);
            }

            using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFilePath)))
            {
                s.SetLevel(9);
                byte[] buffer = new byte[4096];

                foreach (string file in filenames)
                {
                    // Entries are named by file name alone, so with AllSubFiles the files found in
                    // subfolders are stored flat at the archive root.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    // Each entry is stamped with the current time, not the file's own modification
                    // time.
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(file))
                    {
                        int sourceBytes;
                        do
                        {
                            // Copies in buffer-sized chunks so a file is never held whole in
                            // memory; the loop stops after the read that returns 0.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                // Finish writes the archive's closing central directory before the stream is
                // closed.
                s.Finish();
                s.Close();
            }
        }
        catch (Exception ex)
        {
            // Any IO or zip error returns false with the exception message; the zip file already
            // created by File.Create is left on disk.
            err = ex.Message;
            return false;
        }
        return true;
    }

    //文件压缩
    public static bool ZipFile(string[] filenames, string srcPath, string dirPath, string zipFilePath, out string err)
    {
        err = string.Empty;
        // dirPath is only checked to be an existing folder; the archive goes to zipFilePath and
        // the sources are read from srcPath.
        if (dirPath == string.Empty)
        {
            err = "要存放的文件夹不能为空！";
            return false;
        }
        if (!Directory.Exists(dirPath))
        {
            err = "要存放的文件夹不存在！";
            return false;
        }

        try
        {
            using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFilePath)))
            {
                s.SetLevel(9);
                byte[] buffer = new byte[4096];

                foreach (string file in filenames)
                {
                    // Entries keep the caller's relative name, so 'img/a.png' stays inside an img
                    // folder in the archive and is read from srcPath + '/img/a.png'.
                    ZipEntry entry = new ZipEntry(file);
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(srcPath + "/" +file))
                    {
                        int sourceBytes;
                        do
                        {
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                s.Finish();
                s.Close();
            }
        }
        catch (Exception ex)
        {
            err = ex.Message;
            return false;
        }
        return true;
    }

    //解压功能(解压压缩文件到指定目录)
    public static bool UnZipFile(string zipFilePath, string unZipDir, out string err, bool CreatNewDir = true)
    {
        err = string.Empty;
        if (zipFilePath == string.Empty)
        {
            err = "压缩文件不能为空！";
            return false;
        }
        if (!File.Exists(zipFilePath))
        {
            err = "压缩文件不存在！";
            return false;
        }
        // zipFilePath is passed along with the opened stream so that the stream overload can
        // derive the default folder and the extraction root from it.
        return UnZipFile(File.OpenRead(zipFilePath), zipFilePath, unZipDir, out err, CreatNewDir);
    }

    public static bool UnZipFile(Stream zipFileStream, string zipFilePath, string unZipDir, out string err, bool CreatNewDir=true)
    {
		Globals.LogSelfWrite ("UnZipFile      Start      " + zipFileStream + "  " + zipFilePath + unZipDir + CreatNewDir, string.Empty);
        err = string.Empty;
        if (CreatNewDir)
        {
            if (unZipDir == string.Empty)
            {
                // An empty unZipDir becomes the archive path without its extension, e.g.
                // 'C:\d\pack.zip' gives 'C:\d\pack', which then gets a trailing backslash and is
                // created if missing.
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            }
            // The trailing backslash matters because extractRoot is joined to each entry's folder
            // by plain concatenation.
            if (!unZipDir.EndsWith("\\"))
            {
                unZipDir += "\\";
            }
            if (!Directory.Exists(unZipDir))
            {
                Directory.CreateDirectory(unZipDir);
            }
        }
        else
        {
            unZipDir = "/";
        }
		Globals.LogSelfWrite ("UnZipFile      Ready      " + zipFileStream + "  " + zipFilePath + unZipDir + CreatNewDir, string.Empty);
		ZipEntry theEntry = null;
        // Every entry must resolve inside this root. It is the created unZipDir, or the archive's
        // directory when no new folder is made; each entry's folder is built on it.
        string extractRoot = CreatNewDir ? unZipDir : Path.GetDirectoryName(zipFilePath) + unZipDir;
        try
        {
            using (ZipInputStream s = new ZipInputStream(zipFileStream))
            {
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // On success err is not empty: it collects one line per entry with its name,
                    // file flag, versions, size and compression method.
                    err += theEntry.ToString() + "  " + 
                        theEntry.IsFile + "  " + 
                        theEntry.Version + "  " + 
                        theEntry.VersionMadeBy + "    " + 
                        theEntry.Size + "  " + 
                        theEntry.CompressionMethod + "\n";
					Globals.LogSelfWrite ("UnZipFile      theEntry      ", string.Empty);
                    // For example, entry 'data/a.txt' under root 'C:\d\pack\' gives directoryName
                    // 'C:\d\pack\data' and fileName 'a.txt'.
                    string directoryName = extractRoot + Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);
                    // Entries whose combined path resolves outside extractRoot, such as a name
                    // with '..' segments, are skipped silently and do not make the method return
                    // false.
                    if (!IsInsideDir(extractRoot, Path.Combine(directoryName, fileName)))
                    {
                        continue;
                    }
                    //生成解压目录
                    if (directoryName.Length>0)
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    // The slash is added only for joining with fileName below; the folder itself
                    // has already been created.
                    if (!directoryName.EndsWith("/"))
                    {
                        directoryName += "/";
                    }
					Globals.LogSelfWrite ("UnZipFile_fileName      " + directoryName + fileName, string.Empty);
                    //解压文件到指定的目录

                    if (fileName != String.Empty)
                    {
                        // File.Create overwrites any existing file with the same name.
                        using (FileStream streamWriter = File.Create(directoryName + fileName))
                        {
							Globals.LogSelfWrite ("UnZipFile_Create" + "    Start   " + fileName, string.Empty);
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // ZipInputStream.Read returns only the current entry's bytes and 0
                                // at the end of that entry, which ends this copy loop.
                                size = s.Read(data, 0, data.Length);
								Globals.LogSelfWrite ("UnZipFile_Create      " + data + " " + data.Length + " " + size + "\n" , string.Empty);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
						Globals.LogSelfWrite ("UnZipFile_Create" + "  End    " + fileName, string.Empty);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The per-entry listing is replaced by the exception message, followed by the entry
            // being processed when the failure happened, if there was one.
            err = ex.Message;
            if (theEntry != null)
            {
                err += theEntry.ToString() + "  " + 
                    theEntry.IsFile + "  " + 
                    theEntry.Version + "  " + 
                    theEntry.VersionMadeBy + "    " + 
                    theEntry.Size + "  " + 
                    theEntry.CompressionMethod + "\n";
            }

            return false;
        }
        return true;
    }

    /// <summary>
    /// Compares fully resolved paths ordinally, then requires a separator right after the root, so
    /// root '/a/b' accepts '/a/b/x' but rejects '/a/bc/x', which only shares the text prefix.
    /// </summary>
    private static bool IsInsideDir(string baseDir, string path)
    {
        string root = Path.GetFullPath(baseDir);
        string full = Path.GetFullPath(path);
        if (!full.StartsWith(root, StringComparison.Ordinal))
            return false;
        // The root itself counts as inside.
        if (full.Length == root.Length)
            return true;
        char last = root[root.Length - 1];
        // A root that already ends in a separator needs no boundary check, e.g. '/a/b/' against
        // '/a/b/x'.
        if (last == '/' || last == '\\')
            return true;
        char next = full[root.Length];
        return next == Path.DirectorySeparatorChar || next == Path.AltDirectorySeparatorChar;
    }

}
