// STUN message encoding (RFC 5389) and the TURN methods the relay test uses (RFC 5766): the
// helpers SpeedCFTest calls and no file held; written from the RFCs and their call sites.
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>Allocate request, success response and error response.</summary>
        internal const ushort PacketKindOne = 0x0003;
        internal const ushort PacketKindTwo = 0x0103;
        internal const ushort PacketKindThree = 0x0113;
        /// <summary>CreatePermission error response.</summary>
        internal const ushort PacketKindSix = 0x0118;
        /// <summary>Send indication and Data indication.</summary>
        internal const ushort PacketKindSeven = 0x0016;
        internal const ushort PacketKindEight = 0x0017;

        internal static readonly byte[] MagicCookie = { 0x21, 0x12, 0xA4, 0x42 };

        internal static byte[] GenerateTransactionId() => RandomNumberGenerator.GetBytes(12);

        /// <summary>The 20-byte header: type, attribute length, magic cookie, transaction id.</summary>
        internal static byte[] BuildMessageHeader(ushort messageType, ushort length, byte[] transactionId)
        {
            byte[] header = new byte[20];
            header[0] = (byte)(messageType >> 8);
            header[1] = (byte)messageType;
            header[2] = (byte)(length >> 8);
            header[3] = (byte)length;
            Array.Copy(MagicCookie, 0, header, 4, 4);
            Array.Copy(transactionId, 0, header, 8, 12);
            return header;
        }

        /// <summary>Type, length, then the value padded with zeros to a multiple of four bytes.</summary>
        internal static byte[] EncodeAttribute(ushort attributeType, byte[] value)
        {
            byte[] attribute = new byte[4 + ((value.Length + 3) & ~3)];
            attribute[0] = (byte)(attributeType >> 8);
            attribute[1] = (byte)attributeType;
            attribute[2] = (byte)(value.Length >> 8);
            attribute[3] = (byte)value.Length;
            Array.Copy(value, 0, attribute, 4, value.Length);
            return attribute;
        }

        internal static ushort ReadBigEndianUInt16(byte[] buffer) => (ushort)(buffer[0] << 8 | buffer[1]);

        internal static bool HasMagicCookie(byte[] buffer) =>
            buffer.Length >= 8 && buffer[4] == MagicCookie[0] && buffer[5] == MagicCookie[1] && buffer[6] == MagicCookie[2] && buffer[7] == MagicCookie[3];

        internal static bool IsTransactionIdMatch(byte[] buffer, byte[] transactionId)
        {
            if (buffer.Length < 20 || transactionId.Length != 12) return false;
            for (int i = 0; i < 12; i++)
            {
                if (buffer[8 + i] != transactionId[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// The attributes after the header, by type; the first of a repeated type is kept. Reading
        /// stops at the header's stated length or at a truncated attribute.
        /// </summary>
        internal static FSharpMap<ushort, byte[]> ParseAttributeMap(byte[] message)
        {
            FSharpMap<ushort, byte[]> attributes = MapModule.Empty<ushort, byte[]>();
            if (message.Length < 20) return attributes;
            int end = Math.Min(message.Length, 20 + (message[2] << 8 | message[3]));
            int offset = 20;
            while (offset + 4 <= end)
            {
                ushort attributeType = (ushort)(message[offset] << 8 | message[offset + 1]);
                int length = message[offset + 2] << 8 | message[offset + 3];
                if (offset + 4 + length > end) break;
                byte[] value = new byte[length];
                Array.Copy(message, offset + 4, value, 0, length);
                if (!attributes.ContainsKey(attributeType)) attributes = attributes.Add(attributeType, value);
                offset += 4 + ((length + 3) & ~3);
            }
            return attributes;
        }

        /// <summary>ERROR-CODE (9): class times 100 plus number, and the reason phrase.</summary>
        internal static FSharpOption<Tuple<int, string>> ParseErrorAttribute(FSharpMap<ushort, byte[]> attributes)
        {
            FSharpOption<byte[]> value = MapModule.TryFind((ushort)9, attributes);
            if (value == null || value.Value.Length < 4) return null;
            byte[] bytes = value.Value;
            int code = (bytes[2] & 7) * 100 + bytes[3];
            return FSharpOption<Tuple<int, string>>.Some(Tuple.Create(code, Encoding.UTF8.GetString(bytes, 4, bytes.Length - 4)));
        }

        /// <summary>MESSAGE-INTEGRITY: HMAC-SHA1 keyed with MD5(username:realm:password) (long-term credentials).</summary>
        internal static byte[] ComputeMessageIntegrity(string username, string realm, string password, byte[] message)
        {
            byte[] key = MD5.HashData(Encoding.UTF8.GetBytes(username + ":" + realm + ":" + password));
            return HMACSHA1.HashData(key, message);
        }

        /// <summary>The value of an XOR-PEER-ADDRESS attribute: family, port and address masked with the magic cookie and transaction id.</summary>
        internal static byte[] XorPeerAddress(IPAddress peerAddress, int peerPort, byte[] transactionId)
        {
            byte[] address = peerAddress.GetAddressBytes();
            byte[] mask = ArrayModule.Append(MagicCookie, transactionId);
            byte[] peer = new byte[4 + address.Length];
            peer[1] = address.Length == 4 ? (byte)1 : (byte)2;
            int port = peerPort ^ 0x2112;
            peer[2] = (byte)(port >> 8);
            peer[3] = (byte)port;
            for (int i = 0; i < address.Length; i++) peer[4 + i] = (byte)(address[i] ^ mask[i]);
            return peer;
        }

        /// <summary>A Send indication: XOR-PEER-ADDRESS (18) of the peer and DATA (19).</summary>
        internal static byte[] BuildAllocateRequest(IPAddress peerAddress, int peerPort, byte[] data, byte[] transactionId)
        {
            byte[] attributes = ArrayModule.Append(EncodeAttribute(18, XorPeerAddress(peerAddress, peerPort, transactionId)), EncodeAttribute(19, data));
            return ArrayModule.Append(BuildMessageHeader(PacketKindSeven, (ushort)attributes.Length, transactionId), attributes);
        }
    }
}
