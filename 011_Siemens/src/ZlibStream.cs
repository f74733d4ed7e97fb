/*
 * Frames raw deflate data in the zlib format: a two-byte header, the deflate body, then a
 * four-byte big-endian Adler-32 of the uncompressed bytes. In compress mode, Write emits the
 * header on its first call and feeds both the running checksum and the inner DeflateStream. Close
 * then finishes the deflate body and appends the trailer. In decompress mode, Read consumes and
 * checks the header once and inflates through the DeflateStream. It then compares the checksum
 * with a trailer it seeks to at the end of the base stream.
 */
using System;
using System.IO.Compression;
using System.IO;

internal sealed class ZlibStream : Stream
{
	private Stream baseStream;

	private DeflateStream deflateStream;

	private bool leaveOpen;

	private bool headerProcessed;

	private bool checksumProcessed;

	private bool disposed;

	private CompressionMode compressionMode = CompressionMode.Compress;

	private Adler32 adler32 = new Adler32();

	public ZlibStream(Stream stream, CompressionMode compressionMode, bool leaveOpen = false)
	{
		this.baseStream = stream;
		this.compressionMode = compressionMode;
		this.leaveOpen = leaveOpen;
		if (compressionMode == CompressionMode.Decompress)
		{
			// The inner DeflateStream leaves the base stream open when it closes, because Close
			// still writes the trailer to it and then decides from leaveOpen whether to close it.
			this.deflateStream = new DeflateStream(this.baseStream, CompressionMode.Decompress, true);
			return;
		}
		this.deflateStream = new DeflateStream(this.baseStream, CompressionMode.Compress, true);
	}

	public override bool CanRead
	{
		get
		{
			return this.baseStream.CanRead && this.compressionMode == CompressionMode.Decompress;
		}
	}

	public override bool CanSeek
	{
		get
		{
			return false;
		}
	}

	public override bool CanWrite
	{
		get
		{
			return this.baseStream.CanWrite && this.compressionMode == CompressionMode.Compress;
		}
	}

	public override long Length
	{
		get
		{
			throw new NotSupportedException();
		}
	}

	public override long Position
	{
		get
		{
			throw new NotSupportedException();
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		throw new NotSupportedException();
	}

	public override void SetLength(long value)
	{
		throw new NotSupportedException();
	}

	public override int Read(byte[] array, int offset, int count)
	{
		if (this.disposed)
		{
			throw new ObjectDisposedException(this.ToString());
		}
		if (this.compressionMode == CompressionMode.Compress)
		{
			throw new InvalidOperationException("Cannot read when in compress mode");
		}
		if (array == null)
		{
			throw new ArgumentNullException("array", "Cannot read into a null array");
		}
		if (offset < 0 || count < 0 || array.Length - offset < count)
		{
			throw new ArgumentOutOfRangeException("offset", "Offset cannot be negative, and needs to be inside the array");
		}
		// Seeking is needed because the trailer is read by jumping to Length - 4 and back again.
		if (!this.baseStream.CanSeek || !this.baseStream.CanRead)
		{
			throw new InvalidOperationException("Needs a readable and seekable stream");
		}
		// The header bytes are consumed before the first inflate, because DeflateStream expects
		// deflate data with no zlib framing.
		if (!this.headerProcessed)
		{
			byte b = (byte)this.baseStream.ReadByte();
			byte b2 = (byte)this.baseStream.ReadByte();
			if (b != 120 || (b2 != 156 && b2 != 218 && b2 != 1))
			{
				throw new InvalidDataException("Invalid stream format");
			}
			this.headerProcessed = true;
		}
		int num = this.deflateStream.Read(array, offset, count);
		// The checksum covers the decompressed bytes as they are handed back to the caller.
		if (num > 0)
		{
			this.adler32.Update(array, offset, num);
		}
		// A read that returns more than zero but fewer than count bytes is taken as the end of the
		// data. The running checksum is compared with the trailer once, at that point.
		if (num > 0 && num < count && !this.checksumProcessed)
		{
			// The position is restored afterwards so the DeflateStream goes on reading from where
			// it stopped.
			long position = this.baseStream.Position;
			this.baseStream.Position = this.baseStream.Length - 4L;
			uint num2 = this.ReadUInt32BigEndian(this.baseStream);
			this.baseStream.Position = position;
			this.checksumProcessed = true;
			if (num2 != this.adler32.GetChecksum())
			{
				throw new InvalidDataException("Adler32 checksum not matched");
			}
		}
		return num;
	}

	public override void Write(byte[] array, int offset, int count)
	{
		if (this.disposed)
		{
			throw new ObjectDisposedException(this.ToString());
		}
		if (this.compressionMode == CompressionMode.Decompress)
		{
			throw new InvalidOperationException("Cannot read when in compress mode");
		}
		if (array == null)
		{
			throw new ArgumentNullException("array", "Cannot write a null array");
		}
		// The header is written on the first Write, so a stream that is never written to gets no
		// header.
		if (!this.headerProcessed)
		{
			this.baseStream.WriteByte(120);
			this.baseStream.WriteByte(156);
			this.headerProcessed = true;
		}
		this.adler32.Update(array, offset, count);
		this.deflateStream.Write(array, offset, count);
	}

	public override void Flush()
	{
		if (this.disposed)
		{
			throw new ObjectDisposedException(this.ToString());
		}
		if (this.compressionMode == CompressionMode.Decompress)
		{
			throw new InvalidOperationException("Cannot read when in compress mode");
		}
		this.deflateStream.Flush();
		this.baseStream.Flush();
	}

	public override void Close()
	{
		if (this.disposed)
		{
			return;
		}
		// Closing the DeflateStream first writes its last block to the base stream, so the trailer
		// follows the complete body.
		this.deflateStream.Close();
		if (this.compressionMode == CompressionMode.Compress)
		{
			// checksumProcessed stops a repeated Close from appending a second trailer.
			if (!this.checksumProcessed)
			{
				uint num = this.adler32.GetChecksum();
				this.WriteUInt32BigEndian(num, this.baseStream);
				this.checksumProcessed = true;
			}
			this.baseStream.Flush();
		}
		if (!this.leaveOpen)
		{
			this.baseStream.Close();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (!this.disposed && disposing)
		{
			// Close runs before disposed is set to true, so its own disposed check does not skip
			// it.
			this.Close();
			this.deflateStream.Dispose();
			if (!this.leaveOpen)
			{
				this.baseStream.Dispose();
			}
		}
		base.Dispose(disposing);
		this.disposed = true;
	}

	/// <summary>
	/// Writes the most significant byte first, so 0x12345678 becomes the bytes 12 34 56 78.
	/// </summary>
	private void WriteUInt32BigEndian(uint value, Stream stream)
	{
		byte[] array = new byte[4];
		array[0] = (byte)(255u & value >> 24);
		array[1] = (byte)(255u & value >> 16);
		array[2] = (byte)(255u & value >> 8);
		array[3] = (byte)(255u & value);
		stream.Write(array, 0, 4);
	}

	/// <summary>
	/// Treats the first byte read as the most significant, so the bytes 12 34 56 78 give
	/// 0x12345678.
	/// </summary>
	private uint ReadUInt32BigEndian(Stream stream)
	{
		byte[] array = new byte[4];
		stream.Read(array, 0, 4);
		return ((array[0] & 255u) << 24) | ((array[1] & 255u) << 16) | ((array[2] & 255u) << 8) | (array[3] & 255u);
	}
}
