/*
 * Drives the code reader through Accessor and through the player. The reader reports whatever
 * cards a temporary file lists. The file's path reaches it through an environment variable, set
 * both in the managed view and in the native environment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using DRAVILOR;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CodeReaderTests : IDisposable
    {
        const string CardsVariable = "Y3CODEREADER_CARDS";
        readonly string m_Cards = Path.Combine(Path.GetTempPath(), "y3cards-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// On Unix, .NET's SetEnvironmentVariable changes only the managed copy, so setenv puts the
        /// value where native code calling getenv can read it.
        /// </summary>
        [DllImport("libc", EntryPoint = "setenv")]
        static extern int SetNativeEnv(string name, string value, int overwrite);

        /// <summary>Puts these cards in front of the stand-in reader, for this process and the players it starts.</summary>
        void PutCards(string lines)
        {
            File.WriteAllText(m_Cards, lines);
            Environment.SetEnvironmentVariable(CardsVariable, m_Cards);
            SetNativeEnv(CardsVariable, m_Cards, 1);
        }

        public void Dispose() => File.Delete(m_Cards);

        // Through Accessor: a call before connecting fails with INVALID_HANDLE (and is
        // logged); connect, start, the cards in front of the reader, stop, a parameter set and
        // read back, a calibration and its result; dispose closes the device.
        [Fact]
        public void AccessorReadsCardsParametersAndCalibration()
        {
            // Columns are x, y, angle, type, status and id, then the character bytes; the first
            // card has one character and the second has six.
            PutCards("# x y angle type status id chars\n10.5 20 0.25 1 1 1234 0x2D\n30 40 -0.5 2 2 77 1 2 3 4 5 6\n");
            var logs = new List<string>();
            void OnLog(string message, string stack, LogType type) => logs.Add(message);
            Application.logMessageReceived += OnLog;
            var reader = new Accessor();
            try
            {
                // With no handle yet, the call returns INVALID_HANDLE, stores it as the last error
                // and logs a warning naming the call.
                Assert.Equal((int)ErrorCode.ERRORCODE_INVALID_HANDLE, reader.API_Start());
                Assert.Equal(ErrorCode.ERRORCODE_INVALID_HANDLE, reader.API_GetLastError());
                Assert.Contains("Warning Handle is Zero : API_Start", logs);

                Assert.True(reader.Connect("COM3"));
                // The reported size is that of the marshalled CardInfo, so the array below matches
                // what the reader fills.
                Assert.Equal(Marshal.SizeOf<CardInfo>(), reader.API_GetCardInfoCharSize());
                Assert.Equal(0, reader.API_Start());
                Assert.Equal(StatusCode.STATUSCODE_ACTIVE, reader.API_GetStatus());

                var cards = new CardInfo[8];
                // There is room for 8 and two cards are listed, so 2 come back.
                Assert.Equal(2, reader.API_GetCardInfo(cards.Length, cards));
                Assert.Equal((10.5f, 20f, 0.25f, 1234u), (cards[0].fX, cards[0].fY, cards[0].fAngle, cards[0].uID));
                Assert.Equal((CardInfo.Type.TYPE1, CardInfo.Status.VALID, 1), (cards[0].eCardType, cards[0].eCardStatus, cards[0].nNumChars));
                // The first card's single character, 0x2D, is expected to give title code 5.
                Assert.Equal(5, cards[0].ubChar0.GetTitleCode());
                Assert.Equal((CardInfo.Status.INFERENCE, 6, 6u), (cards[1].eCardStatus, cards[1].nNumChars, cards[1].ubChar5.Data));
                // Room for one of two cards returns 1 and records CDSIZE_ERROR.
                Assert.Equal(1, reader.API_GetCardInfo(1, cards));
                Assert.Equal(ErrorCode.ERRORCODE_CDSIZE_ERROR, reader.API_GetLastError());

                Assert.Equal(0, reader.API_Stop(reader._handle));
                Assert.Equal(StatusCode.STATUSCODE_IDLE, reader.API_GetStatus());
                // Once stopped, the reader reports no cards.
                Assert.Equal(0, reader.API_GetCardInfo(cards.Length, cards));

                Assert.Equal(0, reader.API_SetParameter(ParamNumber.PARAM_NO_CARDMODE, new uint[] { 0x00010000 }));
                var param = new uint[1];
                Assert.Equal(0, reader.API_GetParameter(ParamNumber.PARAM_NO_CARDMODE, param));
                Assert.Equal(0x00010000u, param[0]);

                Assert.Equal(0, reader.API_Calibration(CalibraiontMode.CALIBRATIONMODE_LED_3x3));
                Assert.Equal(StatusCode.STATUSCODE_CALIBRATION, reader.API_GetStatus());
                var result = new uint[3];
                Assert.Equal(0, reader.API_GetCalibrationResult(CalibraiontMode.CALIBRATIONMODE_LED_3x3, result));
                // Only the top byte of the first result word is checked, here 15.
                Assert.Equal(15u, result[0] >> 24);
                Assert.Equal(0, reader.API_Calibration(CalibraiontMode.CALIBRATIONMODE_END));
                Assert.Equal(StatusCode.STATUSCODE_IDLE, reader.API_GetStatus());

                reader.Dispose();
                Assert.False(reader.IsHandleEnable);
                Assert.Equal((int)ErrorCode.ERRORCODE_INVALID_HANDLE, reader.API_Start());
            }
            finally
            {
                // Application.logMessageReceived is static, so the handler is removed to keep
                // later tests' messages out of this list.
                Application.logMessageReceived -= OnLog;
                // This also runs after the Dispose inside the test, so a second Dispose has to do
                // no harm.
                reader.Dispose();
            }
        }

        // The boot: the player started with codereader connects, starts and logs the cards.
        [Fact]
        public void PlayerConnectsTheReaderAndReportsTheCards()
        {
            PutCards("5 6 0 1 1 42 0x2D\n");
            // The player, started from this process, sees the same card file, runs three frames
            // and exits; the lines below come from its output.
            var (code, output) = Player.Run("--frames 3 --fast codereader=COM1");
            Assert.Equal(0, code);
            Assert.Contains("Boot: code reader on COM1, start 0", output);
            Assert.Contains("Code reader: 1 card(s); id 42 TYPE1 VALID title 5", output);
            Assert.Contains("DRAVILOR Dispose End", output);
        }
    }
}
