/*
 * Empty subclass that adds no behaviour to its generated view base.
 */
using Invert.MVP;
using UnityEngine;
using UnityEngine.UI;

public class CharacterViewHUD : CharacterViewHUDViewBase
{
}
