/*
 * Lists nine ways to choose among sub-items, such as random, sequential or simultaneous.
 */
using UnityEngine;

public enum AudioPickSubItemMode
{
    Disabled,
    Random,
    RandomNotSameTwice,
    Sequence,
    SequenceWithRandomStart,
    AllSimultaneously,
    TwoSimultaneously,
    StartLoopSequenceWithFirst,
    RandomNotSameTwiceOddsEvens,
}
