/*
 * Turns objects into compact byte arrays and back. Pack serializes with a shared BinaryFormatter
 * and then calls Compress, and Unpack calls Decompress and then deserializes. Compressed data is a
 * 4-byte uncompressed length followed by a gzip stream, so Decompress only accepts output from
 * Compress. Every public method catches all exceptions and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;

namespace SelvaRia.Serialization
{
    public class Compressor
    {
        /// <summary>
        /// One formatter instance is shared by every Pack and Unpack call, and its Binder is
        /// consulted to resolve type names while deserializing.
        /// </summary>
        private static BinaryFormatter _formatter = new BinaryFormatter { Binder = new KnownTypesBinder() };

        /// <summary>
        /// Compresses a byte array using a GZipStream
        /// </summary>
        public static byte[] Compress(byte[] buffer)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                {
                    // leaveOpen is true so that closing the gzip stream flushes it without closing
                    // memoryStream, which is still read below.
                    GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true);
                    gZipStream.Write(buffer, 0, buffer.Length);
                    //Need to close to flush the buffer.
                    gZipStream.Close();
                }

                //Now get the compressed bytes
                byte[] bs = new byte[memoryStream.Length];
                // Writing left the position at the end of the stream, so it is rewound before the
                // compressed bytes are copied out.
                memoryStream.Position = 0;
                memoryStream.Read(bs, 0, bs.Length);
                memoryStream.Close();

                //This array contains the length of bytes the compressed data would expand out to
                //  4 bytes at the front of the array for an int which will specify the length of the uncompressed data
                //  This will be followed by the compressed data array after copying it into the array
                byte[] returnBuffer = new byte[4 + bs.Length];
                // For a 100-byte input, the first four bytes hold 100 in the platform's byte order
                // and the gzip output follows from index 4.
                System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, returnBuffer, 0, 4);
                System.Buffer.BlockCopy(bs, 0, returnBuffer, 4, bs.Length);

                return returnBuffer;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Decompresses a gzip compressed byte array
        /// </summary>
        public static byte[] Decompress(byte[] gzBuffer)
        {
            // Input shorter than four bytes, a negative length prefix or corrupt gzip data throws
            // and ends in a null return.
            try
            {
                //Get the array length, stored in the first 4 bytes of the array
                int dataLength = BitConverter.ToInt32(gzBuffer, 0);
                //The buffer to store the decompressed data
                byte[] buffer = new byte[dataLength];
                MemoryStream memoryStream = new MemoryStream();
                {
                    //Write all data except the first 4 bytes which contain the length of the byte array
                    memoryStream.Write(gzBuffer, 4, gzBuffer.Length - 4);
                    memoryStream.Position = 0;
                    // The stream was rewound after the copy, so decompression starts at the first
                    // gzip byte rather than at the end.
                    GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress);
                    // Read may return fewer bytes than asked, so it is repeated until the buffer is full.
                    int read, total = 0;
                    // If the gzip data ends before dataLength bytes are produced, the loop stops
                    // early and the rest of the buffer stays zero.
                    while (total < buffer.Length && (read = gZipStream.Read(buffer, total, buffer.Length - total)) > 0)
                        total += read;
                    gZipStream.Close();
                }

                memoryStream.Close();
                return buffer;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Serializes and then compresses an object
        /// </summary>
        public static byte[] Pack(object obj)
        {
            try
            {
                MemoryStream memStream = new MemoryStream();
                _formatter.Serialize(memStream, obj);
                // If Compress fails it returns null, and Pack passes that null on.
                byte[] bytes = Compress(memStream.GetBuffer());
                memStream.Close();

                return bytes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Decompresses and then deserializes a byte array
        /// </summary>
        public static object Unpack(byte[] bytes)
        {
            try
            { 
                // A null from Decompress makes the MemoryStream constructor throw, and the catch
                // below turns that into a null result.
                byte[] buffer = Decompress(bytes);

                MemoryStream memStream = new MemoryStream(buffer);
                object obj = _formatter.Deserialize(memStream);
                memStream.Close();

                return obj;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unpacks a List of T made by Pack; U is the message type the caller turns each item into.
        /// Gives an empty list where nothing unpacks.
        /// </summary>
        public static List<T> Unpack<T, U>(byte[] bytes)
        {
            // The cast yields null both when unpacking fails and when the object is not a List<T>,
            // and either case becomes an empty list.
            return Unpack(bytes) as List<T> ?? new List<T>();
        }
    }
}
