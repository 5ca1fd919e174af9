/*
 * Each physics step, this hides the listed objects while the mount holds an attachment and shows
 * them otherwise.
 */
using FistVR;
using System.Collections.Generic;
using UnityEngine;

namespace jalsatec
{
    public class DisableOnAttached : MonoBehaviour
    {
        public List<GameObject> ObjectsToDisable;
        public FVRFireArmAttachmentMount AttachmentMount;
        public void FixedUpdate() {
            foreach (var item in ObjectsToDisable)
            {
                // This is reapplied every step, overriding any other change to these objects'
                // active state.
                item.SetActive(!AttachmentMount.HasAttachmentsOnIt());
            }
        }
    }
}
