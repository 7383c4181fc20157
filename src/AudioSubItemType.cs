/*
 * Two sub-item kinds with fixed values 0 and 1, so stored numbers stay stable.
 */
using UnityEngine;

public enum AudioSubItemType
{
    Clip = 0,
    Item = 1,
}
