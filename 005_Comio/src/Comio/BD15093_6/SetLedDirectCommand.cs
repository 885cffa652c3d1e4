namespace Comio.BD15093_6
{
    /// <summary>
    /// LED direct command 0x82: the 66 LEDs' three colour bytes each, in LED order and in the
    /// order LedColor holds them (e0, e1, e2). The request is 5 header bytes, 198 colour bytes and
    /// the SUM.
    /// </summary>
    public class SetLedDirectCommand : CommandBase
    {
        public const int LedCount = 66;

        public override byte getCommandNo()
        {
            return 0x82;
        }

        public override ushort getKeyNo()
        {
            return getCommandNo();
        }

        public override byte getLength()
        {
            return Req.size;
        }

        public override PacketReqHeader createReq()
        {
            return new Req();
        }

        public override PacketAckHeader createAck()
        {
            return new PacketAckHeader();
        }

        public void setColor(byte ledPos, LedColor color)
        {
            if (LedCount > ledPos)
            {
                int offset = PacketReqHeader.size + ledPos * 3;
                _req[offset] = color.e0;
                _req[offset + 1] = color.e1;
                _req[offset + 2] = color.e2;
            }
        }

        public class Req : PacketReqHeader
        {
            public const byte size = PacketReqHeader.size + LedCount * 3 + 1;

            public Req() : base(SetLedDirectCommand.Req.size)
            {
            }
        }
    }
}
