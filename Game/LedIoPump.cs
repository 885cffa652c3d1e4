// Pumps 005's IoCtrl each frame: the LED colours go to the board on the LED port once an interval.
using System;
using Comio.BD15093_6;
using UnityEngine;

namespace Game
{
    public class LedIoPump : MonoBehaviour
    {
        BoardCtrl15093_6 m_Board;
        public IoCtrl Io { get; private set; }

        public void Open(string port)
        {
            try { m_Board = new BoardCtrl15093_6(port); }
            catch (Exception e) { Debug.LogError("Boot: LED board port " + port + " not opened: " + e.Message); return; }
            Io = new IoCtrl(m_Board);
            Io.initialize();
            Debug.Log("Boot: LED board on " + port);
        }

        void Update() { Io?.execute(); }
        void OnDestroy() { m_Board?.close(); }
    }
}
