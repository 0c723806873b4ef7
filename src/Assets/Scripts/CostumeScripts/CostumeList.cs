/*
 * Serializable containers that let costume items be set in the Inspector as nested arrays: each
 * list holds one entry per item, and each entry holds that item's GameObjects.
 */
using UnityEngine;

[System.Serializable]
public class HairList {
	public Hair[] hair;
}

[System.Serializable]
public class Hair {
	/// <summary>
	/// Hair, Shirts and Acc2 entries hold several part objects, while Pants, Shoes and Acc1 entries
	/// hold one.
	/// </summary>
	public GameObject[] hairPart;
}

[System.Serializable]
public class ShirtsList {
	public Shirts[] shirts;
}

[System.Serializable]
public class Shirts {
	public GameObject[] shirtsPart;
}

[System.Serializable]
public class PantsList {
	public Pants[] pants;
}

[System.Serializable]
public class Pants {
	public GameObject pantsPart;
}

[System.Serializable]
public class ShoesList {
	public Shoes[] shoes;
}

[System.Serializable]
public class Shoes {
	public GameObject shoesPart;
}

[System.Serializable]
public class AccList1 {
	public Acc1[] acc1;
}

[System.Serializable]
public class Acc1 {
	public GameObject accPart1;
}

[System.Serializable]
public class AccList2 {
	public Acc2[] acc2;
}

[System.Serializable]
public class Acc2 {
	public GameObject[] accPart2;
}
