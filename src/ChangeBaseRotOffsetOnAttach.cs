/*
 * Each physics step, this sets the bolt handle's base rotation offset to the attached or
 * unattached value, depending on whether the mount holds an attachment.
 */
using FistVR;
using UnityEngine;

namespace jalsatec
{
    public class ChangeBaseRotOffsetOnAttach : MonoBehaviour
    {
        public FVRFireArmAttachmentMount attachmentMount;
        public BoltActionRifle_Handle boltActionHandle;
        public float baseRotOffsetUnattached;
        public float baseRotOffsetAttached;
        private void FixedUpdate()
        {
            // Because this is checked every step, detaching restores the unattached offset.
            if (attachmentMount.HasAttachmentsOnIt())
            {
                boltActionHandle.BaseRotOffset = baseRotOffsetAttached;
            }
            else boltActionHandle.BaseRotOffset = baseRotOffsetUnattached;
        }
    }
}
