/*
 * Shows one match entry in a list. SetMatchInfo copies a MatchInfo's id into matchId and writes
 * its label and player count to the Text fields, and GetMatchId returns that id. Awake adds the
 * entry's toggle to the CanvasController's toggles list, so canvasController must be assigned
 * before Awake runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.MultipleMatch
{
    public class MatchGUI : MonoBehaviour
    {
        public Guid matchId;
        public Image image;
        public Toggle toggleButton;
        public Text matchName;
        public Text playerCount;
        public CanvasController canvasController;

        public void Awake()
        {
            canvasController.toggles.Add(toggleButton);
        }

        public Guid GetMatchId()
        {
            return matchId;
        }

        public void SetMatchInfo(MatchInfo matchInfo)
        {
            matchId = matchInfo.matchId;
            matchName.text = "Match " + matchInfo.matchId.ToString();
            // Shows current over maximum players; for example, 3 players of 4 displays "3/4".
            playerCount.text = $"{matchInfo.players}/{matchInfo.maxPlayers}";
        }
    }
}
