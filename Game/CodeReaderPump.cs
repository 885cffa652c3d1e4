// Holds 015's code reader (Accessor) once connected and started, and logs the cards in front of
// it whenever they change; the device is closed when the game ends.
using System.Linq;
using DRAVILOR;
using UnityEngine;

namespace Game
{
    public class CodeReaderPump : MonoBehaviour
    {
        public Accessor Reader { get; private set; }
        readonly CardInfo[] m_Cards = new CardInfo[8];
        string m_Last;

        public void Open(string port)
        {
            var reader = new Accessor();
            if (!reader.Connect(port))
            {
                Debug.LogError("Boot: code reader on " + port + " not connected, error 0x" + reader.API_GetLastError().ToString("X"));
                return;
            }
            Reader = reader;
            Debug.Log("Boot: code reader on " + port + ", start " + Reader.API_Start());
        }

        void Update()
        {
            if (Reader == null) return;
            int count = Reader.API_GetCardInfo(m_Cards.Length, m_Cards);
            string text = "Code reader: " + count + " card(s)" + string.Concat(m_Cards.Take(count).Select(c =>
                $"; id {c.uID} {c.eCardType} {c.eCardStatus} title {c.ubChar0.GetTitleCode()} at ({c.fX}, {c.fY})"));
            if (text != m_Last) Debug.Log(text);
            m_Last = text;
        }

        void OnDestroy() { Reader?.Dispose(); }
    }
}
