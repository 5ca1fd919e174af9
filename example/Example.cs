/*
 * Steps both attach-dependent components through detached, attached, then detached again on stub
 * objects, calling FixedUpdate by hand and printing the handle offset and both sights' active
 * flags each pass.
 */
#:project ../src/jalsatec.csproj
using System.Reflection;
using FistVR;
using jalsatec;
using UnityEngine;

var mount = new FVRFireArmAttachmentMount();
var handle = new BoltActionRifle_Handle();
var sights = new List<GameObject> { new GameObject(), new GameObject() };
var offset = new ChangeBaseRotOffsetOnAttach { attachmentMount = mount, boltActionHandle = handle, baseRotOffsetUnattached = 10f, baseRotOffsetAttached = 25f };
var disable = new DisableOnAttached { ObjectsToDisable = sights, AttachmentMount = mount };
// Found by reflection because this FixedUpdate is non-public.
var tick = typeof(ChangeBaseRotOffsetOnAttach).GetMethod("FixedUpdate", BindingFlags.NonPublic | BindingFlags.Instance)!;
foreach (var attached in new[] { false, true, false })
{
    // Clearing first means each pass sees only its own attach state.
    mount.Attachments.Clear();
    if (attached) mount.Attachments.Add(new GameObject());
    tick.Invoke(offset, null);
    disable.FixedUpdate();
    Console.WriteLine($"attached={attached} offset={handle.BaseRotOffset} sights={sights[0].activeSelf},{sights[1].activeSelf}");
}
