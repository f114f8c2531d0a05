/*
 * Empty subclass that adds no behaviour to its generated view base.
 */
using Invert.MVP;
using UnityEngine;
using UniRx;

public class CharacterSniperView : CharacterSniperViewViewBase
{
}
