/*
 * Rocks the object back and forth between two Euler rotations. Each frame it lerps the local
 * rotation toward the current target and toggles the target whenever the rotation's x, y and z
 * components are within 0.005 of either endpoint.
 */
using UnityEngine;

public class TweenRotation : MonoBehaviour
{
    [Header("From")]
    public Vector3 fromPos;

    [Header("To")]
    public Vector3 toPos;

    /// <summary>
    /// Used as the per-frame Lerp fraction, not a duration. For example, 0.1 covers 10% of the
    /// remaining rotation each frame, so the speed depends on frame rate.
    /// </summary>
    [Header("Time")]
    public float factor;

    private Transform rect;
    private Quaternion targetQua;
    private bool isChange = false;

    private Quaternion from;
    private Quaternion to;

    void Start()
    {
        rect = transform;

        from = Quaternion.Euler(fromPos);
        to = Quaternion.Euler(toPos);
    }
    void Update()
    {
        OnUpdate();
    }

    void OnUpdate()
    {
        // Only the x, y and z quaternion components are compared; w is ignored. This check is
        // needed because Lerp approaches the target without ever reaching it exactly.
        if (Mathf.Abs(rect.localRotation.x - from.x) < 0.005f && Mathf.Abs(rect.localRotation.y - from.y) < 0.005f && Mathf.Abs(rect.localRotation.z - from.z) < 0.005f ||
            Mathf.Abs(rect.localRotation.x - to.x) < 0.005f && Mathf.Abs(rect.localRotation.y - to.y) < 0.005f && Mathf.Abs(rect.localRotation.z - to.z) < 0.005f)
        {
            isChange = !isChange;
        }
        if (isChange)
        {
            targetQua = to;
        }
        else
        {
            targetQua = from;
        }

        rect.localRotation = Quaternion.Lerp(rect.localRotation, targetQua, factor);
    }
}
