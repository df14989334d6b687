/*
 * A networked player entry whose three server-set values position and label it in a panel on each
 * client, plus a per-entry button. The Network* properties store a changed value and flag its
 * dirty bit: 1 for playerNumber, 2 for playerdata, 4 for randomnumber. SerializeSyncVars writes
 * either every value or a mask followed by only the flagged values. DeserializeSyncVars reads the
 * same layout back through those properties.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.LANVALOR2
{
    public class DomiPlayer2 : NetworkBehaviour
    {
        [Header("DomiPlayer components")]
        public RectTransform rectTransform;

        [Header("Child Text Objects")]
        public Text PlayerNameText;
        public Text PlayerDataText;
        public Text PlayerRandomText;
        public Button ButtonBOT;




        [Header("Variables sincronizadas")]
        [SyncVar] public int playerNumber;
        [SyncVar] public string playerdata;
        [SyncVar] public int randomnumber;

        public override void OnStartClient()
        {
            base.OnStartClient();
            // Needs a scene object named PlayersPanel. Entries are spaced 60 units apart, so
            // playerNumber 3 lands at x = 180.
            transform.SetParent(GameObject.Find("PlayersPanel").transform);
            rectTransform.anchoredPosition = new Vector2(playerNumber * 60, 0);
            PlayerNameText.text = playerNumber.ToString();
            PlayerDataText.text = playerdata;
            PlayerRandomText.text = randomnumber.ToString();
            // Each client registers this per entry, and the click handling stays local: nothing is
            // sent over the network.
            ButtonBOT.onClick.AddListener(TaskOnClickButtonBOT);
        }


        void TaskOnClickButtonBOT()
        {
            // Needs a scene object named TextLala with a Text component. There is no space in the
            // message, so player 3 shows "clic by3".
            GameObject.Find("TextLala").GetComponent<Text>().text = "clic by" + playerNumber.ToString() ;
        }




        void MirrorProcessed() { }

        public int NetworkplayerNumber{
            get{ return playerNumber;}
            [param: In]
            set{
                // An unchanged value sets no dirty bit, so it is never resent. Bit 1 must match
                // the bit tested in both serialize methods.
                if (!SyncVarEqual(value, ref playerNumber))
                {
                    int oldValue = playerNumber;
                    SetSyncVar(value, ref playerNumber, 1uL);
                }
            }
        }

        public string Networkplayerdata{
            get{ return playerdata;}
            [param: In]
            set{
                // Bit 2 is playerdata's slot in the dirty mask.
                if (!SyncVarEqual(value, ref playerdata))
                {
                    string oldValue = playerdata;
                    SetSyncVar(value, ref playerdata, 2uL);
                }
            }
        }

        public int Networkrandomnumber{
            get{ return randomnumber;}
            [param: In]
            set{
                // Bit 4 is randomnumber's slot. A new synchronized field would need the next bit,
                // 8.
                if (!SyncVarEqual(value, ref randomnumber))
                {
                    int oldValue = randomnumber;
                    SetSyncVar(value, ref randomnumber, 4uL);
                }
            }
        }

        public override bool SerializeSyncVars(NetworkWriter writer, bool forceAll)
        {
            bool result = base.SerializeSyncVars(writer, forceAll);
            // A full write is the three values with no mask, and it always returns true. The
            // reader tells the two layouts apart by its initialState flag.
            if (forceAll)
            {
                writer.WritePackedInt32(playerNumber);
                writer.WriteString(playerdata);
                writer.WritePackedInt32(randomnumber);
                return true;
            }
            // The mask is always written, even when it is zero. For example, mask 6 (binary 110)
            // is followed by playerdata, then randomnumber.
            writer.WritePackedUInt64(base.syncVarDirtyBits);
            if ((base.syncVarDirtyBits & 1uL) != 0uL)
            {
                writer.WritePackedInt32(playerNumber);
                result = true;
            }
            if ((base.syncVarDirtyBits & 2uL) != 0uL)
            {
                writer.WriteString(playerdata);
                result = true;
            }
            if ((base.syncVarDirtyBits & 4uL) != 0uL)
            {
                writer.WritePackedInt32(randomnumber);
                result = true;
            }
            return result;
        }

        public override void DeserializeSyncVars(NetworkReader reader, bool initialState)
        {
            base.DeserializeSyncVars(reader, initialState);
            if (initialState)
            {
                int oldValue = playerNumber;
                NetworkplayerNumber = reader.ReadPackedInt32();
                string oldValue2 = playerdata;
                Networkplayerdata = reader.ReadString();
                int oldValue3 = randomnumber;
                Networkrandomnumber = reader.ReadPackedInt32();
                return;
            }
            // Fields are read in bit order 1, 2, 4 to match the writer. Any other order would read
            // the wrong bytes.
            long num = (long)reader.ReadPackedUInt64();
            if ((num & 1L) != 0L)
            {
                int oldValue4 = playerNumber;
                NetworkplayerNumber = reader.ReadPackedInt32();
            }
            if ((num & 2L) != 0L)
            {
                string oldValue5 = playerdata;
                Networkplayerdata = reader.ReadString();
            }
            if ((num & 4L) != 0L)
            {
                int oldValue6 = randomnumber;
                Networkrandomnumber = reader.ReadPackedInt32();
            }
        }
    }
}
