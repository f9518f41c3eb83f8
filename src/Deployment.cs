/*
 * Models one variable-length record in a byte buffer: a leading length byte, numeric fields, a
 * timestamp, a flag byte held as Emulator, and a name whose byte count is stored just before it.
 * The static DisableSolution parses a record at an offset, AddAddin computes how many bytes a
 * name's record needs, and TestBitmap writes the record back in the same layout using that size.
 * The DeviceManager overrides read only the parsed fields: CopyVector joins qd and keywordsHandle,
 * ViewActivator maps qf bits to FileAttributes, and all three DateTime properties return qe.
 */
namespace WindowsHotfixDownloader
{
    internal sealed class Deployment : DeviceManager
    {
        public byte keywordsPosition;
        public uint qd;
        public uint keywordsHandle;
        public System.DateTime qe;
        public Emulator qf;
        public byte qg;
        public byte currentCancel;
        public ushort qh;
        public string qi;

        public Deployment()
        {
        }

        public override bool RegisterMethod
        {
            get
            {
                // Masks qf and compares it to a looked-up value, turns that into 0 or 1, then
                // compares with a second looked-up value, so whether a set or a clear bit yields
                // true depends on both lookups.
                return ((byte)((byte)this.qf & ServerLoader.ConnectPlugin(16320)) == ServerLoader.ConnectPlugin(16324) ? 1 : 0) == ServerLoader.ConnectPlugin(16328);
            }
        }

        public override bool FreeStream
        {
            get
            {
                return ServerLoader.ConnectPlugin(16332) != 0;
            }
        }

        public override string UpdateSelection
        {
            get
            {
                return this.qi;
            }
        }

        public override bool EnableXmlFile
        {
            get
            {
                return ServerLoader.ConnectPlugin(16336) != 0;
            }
        }

        public override System.DateTime ListStream
        {
            get
            {
                return this.qe;
            }
        }

        public override System.DateTime AttachGroup
        {
            get
            {
                return this.qe;
            }
        }

        public override System.DateTime ResolveNode
        {
            get
            {
                return this.qe;
            }
        }

        public override bool EnableIcon
        {
            get
            {
                return ServerLoader.ConnectPlugin(16340) != 0;
            }
        }

        public override System.IO.FileAttributes ViewActivator
        {
            get
            {
                // Starts from a base attribute set and ORs in one extra attribute for each of two
                // qf bits that is set.
                System.IO.FileAttributes attributes = (System.IO.FileAttributes)ServerLoader.ConnectPlugin(16344);
                if ((byte)((byte)this.qf & ServerLoader.ConnectPlugin(16348)) != 0)
                {
                    attributes |= (System.IO.FileAttributes)ServerLoader.ConnectPlugin(16352);
                }
                if ((byte)((byte)this.qf & ServerLoader.ConnectPlugin(16356)) != 0)
                {
                    attributes |= (System.IO.FileAttributes)ServerLoader.ConnectPlugin(16360);
                }
                return attributes;
            }
        }

        public override long CopyVector
        {
            get
            {
                // Both uint fields are widened to long with zero extension before the shift and
                // OR, so neither half can spill sign bits into the other.
                return ((long)this.qd) << ServerLoader.ConnectPlugin(16364) | ((long)this.keywordsHandle);
            }
        }

        public static int DisableSolution(byte[] buffer, int offset, System.Text.Encoding encoding, out Deployment entry)
        {
            // The first byte is the record's total length; it is returned unchanged as the number
            // of bytes this record spans.
            int length = buffer[offset];

            entry = new Deployment();
            entry.keywordsPosition = buffer[offset + ServerLoader.ConnectPlugin(16368)];
            // IconStack.ConnectPlugin(buffer, offset) reads a single uint, so only the first of
            // the two copies that the uint writer stores is used here.
            entry.qd = IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16372));
            entry.keywordsHandle = IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16376));
            // IconStack.yd returns DateTime.MinValue when the stored date fields do not form a
            // valid date, for example an all-zero field.
            entry.qe = IconStack.yd(buffer, offset + ServerLoader.ConnectPlugin(16380));
            entry.qf = (Emulator)buffer[offset + ServerLoader.ConnectPlugin(16384)];
            entry.qg = buffer[offset + ServerLoader.ConnectPlugin(16388)];
            entry.currentCancel = buffer[offset + ServerLoader.ConnectPlugin(16392)];
            entry.qh = IconStack.yc(buffer, offset + ServerLoader.ConnectPlugin(16396));
            // The name is decoded from exactly nameLength bytes; a count matching the decoder's
            // single-byte case is turned into one character straight from the raw byte.
            byte nameLength = buffer[offset + ServerLoader.ConnectPlugin(16400)];
            entry.qi = IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16404), (int)nameLength, encoding);

            return length;
        }

        public static uint AddAddin(string name, System.Text.Encoding encoding)
        {
            int nameLength;
            // A name of the special length whose character value is within a limit is given a
            // fixed size instead of its encoded byte count, matching the raw-byte path that
            // TestBitmap writes and that the reader decodes.
            if (name.Length == ServerLoader.ConnectPlugin(16408) &&
                IconHelper.ConnectPlugin(name, ServerLoader.ConnectPlugin(16412)) <= ServerLoader.ConnectPlugin(16416))
            {
                nameLength = ServerLoader.ConnectPlugin(16420);
            }
            else
            {
                nameLength = encoding.GetByteCount(name);
            }

            // The total is a fixed header size plus the name bytes plus one of two padding
            // amounts, chosen by whether nameLength ANDed with a mask is zero.
            return (uint)(ServerLoader.ConnectPlugin(16424) + nameLength + ((nameLength & ServerLoader.ConnectPlugin(16428)) == 0 ? ServerLoader.ConnectPlugin(16436) : ServerLoader.ConnectPlugin(16432)));
        }

        internal int TestBitmap(byte[] buffer, int offset, System.Text.Encoding encoding)
        {
            uint length = AddAddin(this.qi, encoding);

            // The length is computed from qi and the encoding rather than taken from a parsed
            // value, so a changed name or encoding changes the record size.
            buffer[offset] = (byte)length;
            buffer[offset + ServerLoader.ConnectPlugin(16440)] = this.keywordsPosition;
            IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16444), this.qd);
            IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16448), this.keywordsHandle);
            // The date writer clears the field for DateTime.MinValue and throws IOException for a
            // year below its minimum.
            IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16452), this.qe);
            buffer[offset + ServerLoader.ConnectPlugin(16456)] = (byte)this.qf;
            buffer[offset + ServerLoader.ConnectPlugin(16460)] = this.qg;
            buffer[offset + ServerLoader.ConnectPlugin(16464)] = this.currentCancel;
            IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16468), this.qh);

            byte nameLength;
            // Same test as in AddAddin: the single qualifying character is stored as one raw byte,
            // bypassing the encoding.
            if (this.qi.Length == ServerLoader.ConnectPlugin(16472) &&
                IconHelper.ConnectPlugin(this.qi, ServerLoader.ConnectPlugin(16476)) <= ServerLoader.ConnectPlugin(16480))
            {
                buffer[offset + ServerLoader.ConnectPlugin(16484)] = (byte)IconHelper.ConnectPlugin(this.qi, ServerLoader.ConnectPlugin(16488));
                nameLength = (byte)ServerLoader.ConnectPlugin(16492);
            }
            else
            {
                // Otherwise the name is encoded into the space left after the header, and the
                // bytes actually written become the stored name length.
                nameLength = (byte)IconStack.ConnectPlugin(buffer, offset + ServerLoader.ConnectPlugin(16496), (int)length - ServerLoader.ConnectPlugin(16500), ServerLoader.ConnectPlugin(16504) != 0, this.qi, encoding);
            }

            buffer[offset + ServerLoader.ConnectPlugin(16508)] = nameLength;

            return (int)length;
        }
    }
}
