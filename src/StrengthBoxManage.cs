/*
 * Component type with no members of its own, only what MonoBehaviour gives.
 */
using UnityEngine;

public class StrengthBoxManage : MonoBehaviour
{
}
