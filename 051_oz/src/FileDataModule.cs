/// <summary>
/// Spools raw record bytes to a file through the xsMQ writer and serializes the module as address,
/// header, raw size, record positions and then the file's bytes. Read mirrors only the first three
/// parts. In mode 2, records are read at running offsets that start at the current raw size. Close
/// flushes and releases the writer. CleanUp closes it and deletes the spool file, reporting a
/// failed delete instead of throwing.
/// </summary>
internal class FileDataModule : DataModuleBase
{
    /// <summary>
    /// Null after the parameterless constructor, in which case CleanUp does nothing.
    /// </summary>
    private string filePath;
    private int bufferSize = 4096;

    public FileDataModule()
    {
    }

    public FileDataModule(string fileName)
    {
        // A null or empty name gets a generated file name in the shared module directory; a writer
        // is opened only if xsMQ is still unset.
        SpoolFileManager nameGenerator = new SpoolFileManager();
        if (fileName != null && !JavaStringMethods.equals("", fileName))
        {
            filePath = fileName;
        }
        else
        {
            string directory = SharedDataModuleFiles.Xzicq();
            filePath = nameGenerator.CreateFileName(directory);
        }

        if (xsMQ == null)
        {
            xsMQ = new RowDataFileWriter(filePath);
        }
    }

    /// <summary>
    /// 3 is the same key DataModuleFactory uses to create this class without a file.
    /// </summary>
    public override int GetType()
    {
        return 3;
    }

    public string GetFileName()
    {
        return filePath;
    }

    public override void ReadRecords(common.io.CJDataInputStream dis, int classify)
    {
        // Mode 2 gives each group an offset that starts at the current raw size and grows by the
        // count each group returns, so the groups' records follow one another. Other modes read
        // the records without offsets.
        if (classify == 2)
        {
            int position = xsMQ.size();
            for (int i = 0; i < xtMQ.GetCount(); i++)
            {
                OZDataSetGroup group = xtMQ.GetAt(i);
                position += group.ReadRecords(dis, position);
            }

            return;
        }

        for (int i = 0; i < xtMQ.GetCount(); i++)
        {
            OZDataSetGroup group = xtMQ.GetAt(i);
            group.ReadRecords(dis);
        }
    }

    public override void Read(common.io.CJDataInputStream dis)
    {
        ReadAddress(dis);
        ReadHeader(dis);
        // The raw size that Write emits after address and header.
        xpLQ = dis.readInt();
    }

    public override void Write(common.io.CJDataOutputStream dos)
    {
        WriteAddress(dos);
        WriteHeader(dos);
        // Checked only after address and header are already written. Because Close sets xsMQ to
        // null, Write must run before Close.
        if (xsMQ == null)
        {
            throw new common.io.CJIOException("raw data is null");
        }

        dos.writeInt(xsMQ.size());
        WriteRecords(dos);
        WriteBody(dos);
    }

    public void ReadBody(common.io.CJDataInputStream dis)
    {
        throw new common.io.CJIOException("unsupported");
    }

    public void WriteBody(common.io.CJDataOutputStream dos)
    {
        // Copies the whole spool file in chunks of up to bufferSize bytes. The length is taken
        // once when the file is opened, so bytes appended afterwards are not copied.
        common.io.@file.OZRandomAccessFile input = new common.io.@file.OZRandomAccessFile(filePath, "r");
        int remaining = (int)input.length();
        byte[] buffer = new byte[bufferSize];

        int read = 0;
        while (remaining > 0)
        {
            read = input.read(buffer, 0, remaining >= bufferSize ? bufferSize : remaining);
            if (read < 0)
            {
                throw new common.io.CJIOException("read data error");
            }

            dos.write(buffer, 0, read);
            remaining -= read;
        }

        input.close();
    }

    public void Write(common.io.CJDataOutputStream dos, string dataSetName, int position)
    {
        throw new common.io.CJIOException("unsupported");
    }

    public void Read(java.io.FileInputStream fis)
    {
        throw new common.io.CJIOException("unsupported");
    }

    public void Write(java.io.FileOutputStream fos)
    {
        // Same sequence as Write(CJDataOutputStream), but on a wrapped file stream that is closed
        // at the end.
        common.io.CJDataOutputStream output = new common.io.CJDataOutputStream(fos);
        WriteAddress(output);
        WriteHeader(output);
        if (xsMQ == null)
        {
            throw new java.io.IOException("raw data is null");
        }

        output.writeInt(xsMQ.size());
        WriteRecords(output);
        WriteBody(output);
        output.close();
    }

    public override void Write(byte[] data, int length)
    {
        xsMQ.write(data, 0, length);
    }

    public override void Close()
    {
        if (xsMQ != null)
        {
            // Flushes before closing and then clears the field, so a second Close does nothing.
            xsMQ.flush();
            xsMQ.close();
            xsMQ = null;
        }

    }

    public override void SetOutputStream(IDataOutput stream)
    {
        xsMQ = stream;
    }

    public void SetOutputFileName(string fileName)
    {
        filePath = fileName;
    }

    public void Prepare()
    {
    }

    public override void CleanUp()
    {
        if (filePath == null)
        {
            return;
        }

        try
        {
            java.io.File target = new common.io.@file.OZFile(filePath);
            if (target.exists())
            {
                // The writer is closed before the delete, but the field keeps its reference.
                if (xsMQ != null)
                {
                    xsMQ.close();
                }

                bool deleted = target.delete();
                // A failed delete is only reported; a SecurityException is rethrown as an
                // IOException.
                if (!deleted)
                {
                    zyuZ.SEND_ERROR("Fail to delete " + filePath);
                }
            }
        }
        catch (System.Security.SecurityException ex)
        {
            throw new java.io.IOException("Fail to delete " + filePath + ": " + ex.Message);
        }

    }

    /// <summary>
    /// Same as CleanUp() for any given path, but a SecurityException becomes an OZCPException that
    /// keeps the cause.
    /// </summary>
    public void CleanUp(string file)
    {
        if (file == null)
        {
            return;
        }

        try
        {
            java.io.File target = new common.io.@file.OZFile(file);
            if (target.exists())
            {
                if (xsMQ != null)
                {
                    xsMQ.close();
                }

                bool deleted = target.delete();
                if (!deleted)
                {
                    zyuZ.SEND_ERROR("Fail to delete " + file);
                }
            }
        }
        catch (System.Security.SecurityException ex)
        {
            throw new OZCPException(
                ex, 
                "Fail to delete " + 
                file + 
                ": " + 
                ex.Message
                );
        }
    }
}
