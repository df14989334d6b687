/*
 * A networked player entry in a UI panel: the server sets three synchronized values, and each
 * client places and labels the entry from them when the object starts there. The Network*
 * properties are the write path: each stores a value and flags its own dirty bit, 1, 2 or 4.
 * SerializeSyncVars sends either all three values or a dirty mask followed by only the flagged
 * values. DeserializeSyncVars reads them back in the same order and through the same properties.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.LANVALOR
{
    public class DomiPlayer : NetworkBehaviour
    {

        // variables publicas DomiPlayer
        [Header("DomiPlayer components")]
        public RectTransform rectTransform;

        [Header("Child Text Objects")]
        public Text PlayerNameText;
        public Text PlayerDataText;
        public Text PlayerRandomText;

        // variables que enviamos por la red desde el servidor
        [Header("Variables sincronizadas")]
        [SyncVar] public int playerNumber;
        [SyncVar] public string playerdata;
        [SyncVar] public int randomnumber;

        public override void OnStartClient()
        {
            base.OnStartClient();
            // Needs a scene object named PlayersPanel. Find returns null when there is none, and
            // reading its transform would then throw.
            transform.SetParent(GameObject.Find("PlayersPanel").transform);
            // The entries are laid out in a row 60 units apart, so playerNumber 2 sits at x = 120.
            // This needs the synchronized values to already hold the server's state.
            rectTransform.anchoredPosition = new Vector2(playerNumber * 60, 0);
            PlayerNameText.text = playerNumber.ToString();
            PlayerDataText.text = playerdata;
            PlayerRandomText.text = randomnumber.ToString();
        }

        void MirrorProcessed() { }

        // create a property to serialize our property *NameWeaver*

        public int NetworkplayerNumber{
            get{ return playerNumber;}
            [param: In]
            set{
                // An equal value leaves the dirty mask alone, so nothing is resent. A change
                // stores the value and sets bit 1, the bit the serializer tests for playerNumber.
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
                // Bit 2 belongs to playerdata and must match the masks used in SerializeSyncVars
                // and DeserializeSyncVars.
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
                // Bit 4 belongs to randomnumber. A new synchronized field would need the next free
                // bit, 8.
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
            // A full write has no mask, so the reader must know it is reading an initial state. It
            // reports true even when nothing changed.
            if (forceAll)
            {
                writer.WritePackedInt32(playerNumber);
                writer.WriteString(playerdata);
                writer.WritePackedInt32(randomnumber);
                return true;
            }
            // The mask is written even when it is zero, so the reader can always read it first.
            // For example, mask 5 (binary 101) is followed by playerNumber and randomnumber, with
            // playerdata skipped.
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
            // The reads must follow the writer's order: bit 1, then 2, then 4. Reading in another
            // order would misalign the stream.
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
