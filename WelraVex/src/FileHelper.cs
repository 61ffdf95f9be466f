/*
 * Static helpers that read a whole file into bytes, overwrite or append bytes to a file, and
 * delete a file if present; each call opens and disposes its own stream.
 */
using System.IO;
using System;

internal static class FileHelper
{

    public static byte[] ReadFile(string fileName)
    {
        FileInfo fi = new FileInfo(fileName);
        // The buffer is sized from the file's length when FileInfo reads it, so an empty file
        // yields a zero-length array.
        byte[] buf = new byte[fi.Length];
        using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
        {
            fs.Read(buf, 0, buf.Length);
            fs.Close();
        }
        return buf;
    }

    public static void DeleteFileIfExists(string filePath)
    {
        // Any error from the check or the delete is swallowed, so callers get no signal of
        // failure.
        try
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
        catch (Exception)
        {
            return;
        }
    }

    public static void AppendFile(string path, byte[] buf)
    {
        // Append creates the file if missing and writes after existing content.
        using (FileStream outFile = new FileStream(path, FileMode.Append, FileAccess.Write))
        {
            outFile.Write(buf, 0, buf.Length);
            outFile.Flush();
            outFile.Close();
        }
    }

    public static void WriteFile(string path, byte[] buf)
    {
        // Create truncates an existing file, so earlier contents are replaced.
        using (FileStream outFileSetup = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
        {
            outFileSetup.Write(buf, 0, buf.Length);
            outFileSetup.Flush();
            outFileSetup.Close();
        }
    }

}
