namespace Comio.BD15093_6
{
    /// <summary>
    /// One command of the 15093-06 board. BoardCtrl15093_6.initAndRegisterCommand builds its
    /// request and reply buffers (createReq/createAck) and fills the request header; a reply
    /// received for the command's key is put into _ack and handed to doRecv.
    /// </summary>
    public abstract class CommandBase
    {
        protected PacketReqHeader _req;
        protected PacketAckHeader _ack;

        public abstract byte getCommandNo();
        public abstract ushort getKeyNo();
        /// <summary> 要求パケットの全長(同期バイトからSUMまで) </summary>
        public abstract byte getLength();
        public abstract PacketReqHeader createReq();
        public abstract PacketAckHeader createAck();

        /// <summary> 応答受信時の処理 </summary>
        public virtual void doRecv()
        {
        }

        internal PacketReqHeader req
        {
            get { return _req; }
        }

        internal PacketAckHeader ack
        {
            get { return _ack; }
        }

        internal void init(byte dstAddr, byte srcAddr)
        {
            _req = createReq();
            _ack = createAck();
            _req[PacketReqHeader.SyncPos] = PacketReqHeader.Sync;
            _req[PacketReqHeader.DstPos] = dstAddr;
            _req[PacketReqHeader.SrcPos] = srcAddr;
            _req[PacketReqHeader.LengthPos] = (byte)(getLength() - PacketReqHeader.FrameBytes);
            _req[PacketReqHeader.CommandPos] = getCommandNo();
        }
    }
}
