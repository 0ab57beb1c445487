using UnityEngine;


//This stores the values for how the menu is shown. Could be vertical or horizontal, e.g.
public enum MenuStyle {horizontal, vertical};
//This store values for the styles of enemies in the game. Varient on how they shoot.
public enum GunStyles {nonautomatic, automatic};

/// <summary>
/// Start is the first member, so it is the default value of an unset Direction.
/// </summary>
public enum Direction {Start, Right, Front, Left, Back};
