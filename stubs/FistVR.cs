// Plain stand-in for the game's types that the scripts use.
using System.Collections.Generic;
using UnityEngine;

namespace FistVR
{
    public class FVRFireArmAttachmentMount : MonoBehaviour
    {
        public List<GameObject> Attachments = new List<GameObject>();
        public bool HasAttachmentsOnIt()
        {
            return Attachments.Count > 0;
        }
    }

    public class BoltActionRifle_Handle : MonoBehaviour
    {
        public float BaseRotOffset;
    }
}
