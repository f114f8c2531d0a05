/*
 * Empty subclass that adds no behaviour to its generated view base.
 */
using Invert.StateMachine;
using UnityEngine;


public class AutoCharacterViewBody : AutoCharacterViewBodyViewBase
{
}
