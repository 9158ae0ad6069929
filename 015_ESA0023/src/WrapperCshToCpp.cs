/*
 * Moves text between caller-supplied character lists or plain files and the four streams (XML, NC,
 * GP, IMG) of an XNcFile container. Writing creates a container with New, fills each stream and
 * finishes with SaveAndClose. Reading opens an existing container with Open and either reports one
 * stream's length or copies its characters out in blocks. Import and export hand file names to the
 * container's per-stream methods. Every container call gets its key from GetKey, which recomputes
 * it from the current date each time.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using ESA0022;

namespace ESA0023 {
    //====================================================================
    public static class WrapperCshToCpp {
    //====================================================================
        public enum DataType { DT_UNKNOWN = 0, DT_XML = 1, DT_NC = 2, DT_GP = 3, DT_IMG = 4 };

        //------------------------------------
        public static UInt64 GetKey() {
        //------------------------------------
            return (UInt64) 5254792852467576 * (UInt64) DateTime.Now.Year * (UInt64) DateTime.Now.Month * (UInt64) DateTime.Now.Day;
        }

        //------------------------------------
        public static void WriteToXnc (string xncFileName, List<List<char>> xmlData, List<List<char>> ncData, List<List<char>> gpData, List<List<char>> imgData) {
        //------------------------------------
            var xncFile = new XNcFile();

            // The same key is produced again for SaveAndClose at the end, so New and SaveAndClose
            // receive equal values only if both calls fall on the same date.
            xncFile.New (GetKey(), xncFileName);

            var streamWriterXml = new StreamWriter (xncFile.MemoryStreamXml);

            // Each inner list is written in order with nothing in between, so the list boundaries
            // are lost: [['a','b'],['c']] is stored as "abc".
            for (int iStr = 0; iStr < xmlData.Count(); iStr++) {
                for (int iChar = 0; iChar < xmlData[iStr].Count(); iChar++) {
                    streamWriterXml.Write (xmlData[iStr][iChar]);
                }
            }

            // StreamWriter buffers its output, and this flush pushes the characters into the
            // memory stream before SaveAndClose stores it. Without it, the stream could be saved
            // short or empty.
            streamWriterXml.Flush ();

            //-----------

            var streamWriterNc = new StreamWriter (xncFile.MemoryStreamNc);

            // An empty outer list leaves this stream with no content.
            for (int iStr = 0; iStr < ncData.Count(); iStr++) {
                for (int iChar = 0; iChar < ncData[iStr].Count(); iChar++) {
                    streamWriterNc.Write (ncData[iStr][iChar]);
                }
            }

            streamWriterNc.Flush ();

            //-----------

            var streamWriterGp = new StreamWriter (xncFile.MemoryStreamGp);

            for (int iStr = 0; iStr < gpData.Count(); iStr++) {
                for (int iChar = 0; iChar < gpData[iStr].Count(); iChar++) {
                    streamWriterGp.Write (gpData[iStr][iChar]);
                }
            }

            // As above, this flush must come before the container is saved.
            streamWriterGp.Flush ();

            //-----------

            var streamWriterImg = new StreamWriter (xncFile.MemoryStreamImg);

            for (int iStr = 0; iStr < imgData.Count(); iStr++) {
                for (int iChar = 0; iChar < imgData[iStr].Count(); iChar++) {
                    streamWriterImg.Write (imgData[iStr][iChar]);
                }
            }

            // This is the last stream written, so all four are filled before the single save.
            streamWriterImg.Flush ();

            //-----------

            xncFile.SaveAndClose (GetKey());
        }

        //------------------------------------
        public static Int64 GetDataSize (string xncFileName, DataType dataType) {
        //------------------------------------
            var xncFile = new XNcFile();

            xncFile.Open (GetKey(), xncFileName);

            // Length is a byte count of the stored stream, not a character count. Under UTF-8, for
            // example, "é" counts as 2.
            switch (dataType) {
                case DataType.DT_XML: return xncFile.MemoryStreamXml.Length;
                case DataType.DT_NC: return xncFile.MemoryStreamNc.Length;
                case DataType.DT_GP: return xncFile.MemoryStreamGp.Length;
                case DataType.DT_IMG: return xncFile.MemoryStreamImg.Length;
            }

            // Reached for DT_UNKNOWN or any integer cast to DataType that has no case above.
            throw new Exception ("Incorrect data type specified");
        }
        
        //------------------------------------
        public static void ReadFromXnc (string xncFileName, DataType dataType, List<List<char>> data) {
        //------------------------------------
            int BLOCK_SIZE = 1024;

            var xncFile = new XNcFile();

            xncFile.Open (GetKey(), xncFileName);

            StreamReader streamReader;

            switch (dataType) {
                case DataType.DT_XML: streamReader = new StreamReader (xncFile.MemoryStreamXml); break;
                case DataType.DT_NC:  streamReader = new StreamReader (xncFile.MemoryStreamNc); break;
                case DataType.DT_GP:  streamReader = new StreamReader (xncFile.MemoryStreamGp); break;
                case DataType.DT_IMG: streamReader = new StreamReader (xncFile.MemoryStreamImg); break;

                default: throw new Exception ("Incorrect data type specified");
            }

            // Any earlier contents of the caller's list are discarded.
            data.Clear();
            data.Add (new List<char>());

            // Characters are collected in blocks of BLOCK_SIZE. For example, 2500 characters give
            // blocks of 1024, 1024 and 452. An empty stream leaves one empty block.
            while (true) {
                // A new block is opened before each read, so exactly 1024 characters end with a
                // trailing empty block: the 1024th character fills the first block, and the next
                // pass adds a fresh one before Read reports the end.
                if (data.Last().Count >= BLOCK_SIZE) {
                    data.Add (new List<char>());
                }

                var c = streamReader.Read();

                // Read returns -1 at the end of the stream and otherwise returns one decoded
                // character.
                if (c < 0) {
                    return;
                }

                data.Last().Add ((char)c);
            }
        }

        //------------------------------------
        public static void ExportFromXnc (string xncFileName, string ncFileName, string xmlFileName, string gpFileName, string imgFileName) {
        //------------------------------------
            var xncFile = new XNcFile();

            xncFile.Open (GetKey(), xncFileName);

            // An empty name skips that stream. A null name throws here, because Length is read on
            // it.
            if (ncFileName.Length != 0) {
                xncFile.ExportNc (GetKey(), ncFileName);
            }

            if (xmlFileName.Length != 0) {
                xncFile.ExportXml (GetKey(), xmlFileName);
            }

            if (gpFileName.Length != 0) {
                xncFile.ExportGp (GetKey(), gpFileName);
            }

            if (imgFileName.Length != 0) {
                xncFile.ExportImg (GetKey(), imgFileName);
            }
        }

        //------------------------------------
        public static void ImportToXnc (string xncFileName, string ncFileName, string xmlFileName, string gpFileName, string imgFileName) {
        //------------------------------------
            var xncFile = new XNcFile();

            // The container is always created new, so streams with no file name given are left
            // unfilled in the output.
            xncFile.New (GetKey(), xncFileName);

            if (ncFileName.Length != 0) {
                xncFile.ImportNc (GetKey(), ncFileName);
            }

            if (xmlFileName.Length != 0) {
                xncFile.ImportXml (GetKey(), xmlFileName);
            }

            if (gpFileName.Length != 0) {
                xncFile.ImportGp (GetKey(), gpFileName);
            }

            if (imgFileName.Length != 0) {
                xncFile.ImportImg (GetKey(), imgFileName);
            }

            // Saving happens once, after every requested import.
            xncFile.SaveAndClose (GetKey());
        }
    }
}
