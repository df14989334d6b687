/*
 * A button whose click sets a scene text named TextJucy. The click takes effect only where the
 * server is active; on a client-only instance it does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.LANVALOR2
{
    public class botTon : NetworkBehaviour
    {
        private Text TextJucy;
        void Start()
        {
            GetComponent<Button>().onClick.AddListener(TaskOnClickButtonTon);
        }
        void Update()
        {
        }

        [ServerCallback]
        void TaskOnClickButtonTon()
        {
            if (!NetworkServer.active) return;
            TextJucy = GameObject.Find("TextJucy").GetComponent<Text>();
            TextJucy.text = "22222222222222";
        }

        void MirrorProcessed() { }
    }

}
