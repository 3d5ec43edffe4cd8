/*
 * Wraps members that UnityEngine.DistanceJoint2D inherits from Component, namely GetComponent and
 * its variants plus CompareTag, as visual logic blocks, one LogicBlock subclass per overload. Each
 * block reads the joint from DistanceJoint2DIn and calls the Unity method with its In variables.
 * It then writes any return value to result, copies each input into the matching Out variable, and
 * raises an output trigger. OnInitializeDefaultData registers the trigger names that In activates.
 * Every block except the CompareTag one sends a missing or wrongly typed instance to the Error
 * trigger with a message instead of calling Unity.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{

using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

// AUTO-GENERATED blocks FOR UnityEngine.DistanceJoint2D

[System.Obsolete]
#region Block 'DistanceJoint2DGetComponentDo'
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponent()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentDo : LogicBlock 
{
	/// <summary>
	/// Holds the joint the call runs on. In reads it with an as-cast, so a value that is not a
	/// DistanceJoint2D is treated the same as null.
	/// </summary>
	public Variable DistanceJoint2DIn;

	/// <summary>
	/// Written only on the failure path, just before the Error trigger is raised; a successful call
	/// leaves whatever value it held before unchanged.
	/// </summary>
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	/// <summary>
	/// Cast straight to System.Type in In without a check, so it must hold a Type or null.
	/// </summary>
	[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
	public Variable typeIn;

	/// <summary>
	/// Receives typeIn's value unchanged after the call, so the type used for the lookup is
	/// available as an output as well as an input.
	/// </summary>
	[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
	public Variable typeOut;

	/// <summary>
	/// Set from Unity's return value, which is null when the GameObject has no component of the
	/// requested type.
	/// </summary>
	[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
	public Variable result;

    /// <summary>
    /// Registers Exit and Error. In names only Error explicitly and uses the no-argument
    /// ActivateTrigger call on success.
    /// </summary>
    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		// The as-cast turns both a null value and an object of another type into null. For
		// example, a Rigidbody2D passed here lands in the branch below and is reported as a NULL
		// instance.
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		// Returns before touching Unity, so errorMessage is the only output written on this path;
		// result and typeOut keep what an earlier run left in them.
		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// typeIn is cast, not checked. A value of another type throws InvalidCastException here,
		// after the instance check has already passed.
		this.result.Value = _DistanceJoint2DIn.GetComponent((System.Type)this.typeIn.Value);
		this.typeOut.Value = typeIn.Value;
		// Raised only after result and typeOut are written, so both are set by the time the
		// trigger fires.
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentDo1'
/// <summary>
/// Same flow as the Type-based block above, but it looks the component up by its type name string.
/// Both blocks share the GetComponent display name and category and differ only in this input's
/// type.
/// </summary>
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponent()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
[System.Obsolete]
public class DistanceJoint2DGetComponentDo1 : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	/// <summary>
	/// Must hold a string or null, because In casts it with (string) before the call.
	/// </summary>
	[Parameter(VariableType.In, typeof(string), Name = "type")]
	public Variable typeIn;

	[Parameter(VariableType.Out, typeof(string), Name = "type")]
	public Variable typeOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// Calls the string overload of GetComponent. A name that matches no component gives a null
		// result from Unity, which is stored and followed by the normal trigger, not by Error.
		this.result.Value = _DistanceJoint2DIn.GetComponent((string)this.typeIn.Value);
		this.typeOut.Value = typeIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentInChildrenDo'
/// <summary>
/// Searches the joint's own GameObject and then its children for the first component of type t. It
/// uses the same instance check and the same copying of t as the GetComponent blocks.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentInChildren()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentInChildrenDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// Uses the single-argument overload, so Unity skips inactive children; this block has no
		// includeInactive input.
		this.result.Value = _DistanceJoint2DIn.GetComponentInChildren((System.Type)this.tIn.Value);
		this.tOut.Value = tIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsInChildrenDo'
/// <summary>
/// Array form of the children search: it collects every match on the joint's GameObject and its
/// children instead of the first one.
/// </summary>
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentsInChildren()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
[System.Obsolete]
public class DistanceJoint2DGetComponentsInChildrenDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	/// <summary>
	/// Typed as Component[]; the array comes straight from Unity and is empty when nothing matches.
	/// </summary>
	[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		this.result.Value = _DistanceJoint2DIn.GetComponentsInChildren((System.Type)this.tIn.Value);
		this.tOut.Value = tIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsInChildrenDo1'
/// <summary>
/// Adds an includeInactive input to the GetComponentsInChildren block above, mapping to Unity's
/// two-argument overload.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentsInChildren()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentsInChildrenDo1 : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	/// <summary>
	/// Must hold a boxed bool. In unboxes it with (bool), so a null or non-bool value throws there
	/// instead of taking the Error path.
	/// </summary>
	[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveIn;

	[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// Both inputs are cast before the call. With includeInactive true, children on inactive
		// GameObjects are also searched, so a disabled child holding a component of type t appears
		// in result.
		this.result.Value = _DistanceJoint2DIn.GetComponentsInChildren((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
		this.tOut.Value = tIn.Value;
		// Copied after the call together with tOut, before the trigger is raised.
		this.includeInactiveOut.Value = includeInactiveIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentInParentDo'
/// <summary>
/// Walks up from the joint's own GameObject through its parents and returns the first component of
/// type t found on the way.
/// </summary>
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentInParent()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[System.Obsolete]
[VisualLogicBlock("GetComponentInParent", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentInParentDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// A search that finds nothing stores null in result and still raises the normal trigger.
		this.result.Value = _DistanceJoint2DIn.GetComponentInParent((System.Type)this.tIn.Value);
		this.tOut.Value = tIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsInParentDo'
/// <summary>
/// Array form of the parent search: it collects the matches from the joint's GameObject and all of
/// its parents.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentsInParent()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentsInParentDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// The single-argument overload leaves out inactive parents; the block below exposes the
		// flag.
		this.result.Value = _DistanceJoint2DIn.GetComponentsInParent((System.Type)this.tIn.Value);
		this.tOut.Value = tIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsInParentDo1'
/// <summary>
/// Parent search with an includeInactive input, mapping to Unity's two-argument
/// GetComponentsInParent.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponentsInParent()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentsInParentDo1 : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
	public Variable tIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
	public Variable tOut;

	[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveIn;

	[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// As in the children variant, includeInactiveIn is unboxed here, so it must hold a bool
		// before In runs.
		this.result.Value = _DistanceJoint2DIn.GetComponentsInParent((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
		this.tOut.Value = tIn.Value;
		this.includeInactiveOut.Value = includeInactiveIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsDo'
/// <summary>
/// Collects every component of the given type on the joint's own GameObject only, without searching
/// children or parents.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponents()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponents", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentsDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
	public Variable typeIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
	public Variable typeOut;

	[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// Unity allocates and returns a new array on each call, and that array is stored in
		// result.
		this.result.Value = _DistanceJoint2DIn.GetComponents((System.Type)this.typeIn.Value);
		this.typeOut.Value = typeIn.Value;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DGetComponentsDo1'
/// <summary>
/// Uses the list-filling overload. Instead of returning an array, Unity writes the matches into the
/// List&lt;Component&gt; supplied through resultsIn.
/// </summary>
[VisualLogicBlockDescription(@"DistanceJoint2D.GetComponents()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[System.Obsolete]
[VisualLogicBlock("GetComponents", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DGetComponentsDo1 : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
	public Variable typeIn;

	[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
	public Variable typeOut;

	/// <summary>
	/// The caller supplies this list. In casts it to List&lt;Component&gt; before the call, so any
	/// other type throws there.
	/// </summary>
	[Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
	public Variable resultsIn;

	[Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
	public Variable resultsOut;

	public Variable result;

    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() 
	{
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (this.DistanceJoint2DIn.Value) as UnityEngine.DistanceJoint2D;

		if (_DistanceJoint2DIn == null)
		{
			this.errorMessage.Value = "DistanceJoint2D Instance is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		// The call returns nothing. Its output is the contents of the list passed in, which Unity
		// fills with the components of type typeIn.
		_DistanceJoint2DIn.GetComponents((System.Type)this.typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)this.resultsIn.Value);
		this.typeOut.Value = typeIn.Value;
		// resultsOut is given the list read from resultsIn, the one GetComponents has just filled.
		this.resultsOut.Value = resultsIn.Value;
		this.result.Value = _DistanceJoint2DIn;
		this.ActivateTrigger();
	}
}
#endregion

#region Block 'DistanceJoint2DCompareTagDo'
/// <summary>
/// Branching block: instead of Exit and Error it registers TRUE and FALSE, and it chooses between
/// them from the tag comparison.
/// </summary>
[System.Obsolete]
[VisualLogicBlockDescription(@"DistanceJoint2D.CompareTag()

Input parameters:
 - DistanceJoint2D Instance (DistanceJoint2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[VisualLogicBlock("CompareTag", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
public class DistanceJoint2DCompareTagDo : LogicBlock 
{
	public Variable DistanceJoint2DIn;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = null;

	[Parameter(VariableType.In, typeof(string), Name = "tag")]
	public Variable tagIn;

	[Parameter(VariableType.Out, typeof(string), Name = "tag")]
	public Variable tagOut;

	[Parameter(VariableType.Out, typeof(bool), Name = "result")]
	public Variable result;

    /// <summary>
    /// Only these two names are registered here. In names FALSE explicitly and uses the no-argument
    /// ActivateTrigger call for a true result.
    /// </summary>
    public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("TRUE");
		this.RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In() 
	{
		// Unlike the other blocks, this one uses a direct cast, so a value of another type throws
		// InvalidCastException here instead of reaching a trigger.
		UnityEngine.DistanceJoint2D _DistanceJoint2DIn = (UnityEngine.DistanceJoint2D)DistanceJoint2DIn.Value;

		// Unity compares the tag of the joint's GameObject with tagIn. For example, a joint on an
		// object tagged "Player" with tagIn set to "Player" stores true.
		this.result.Value = _DistanceJoint2DIn.CompareTag((string)this.tagIn.Value);
		this.tagOut.Value = tagIn.Value;
		// Branches on the stored result, so result and tagOut are both set before either trigger
		// fires.
		if((bool)this.result.Value) {
			this.ActivateTrigger();
		} else {
			this.ActivateTrigger("FALSE");
		}
	}
}
#endregion

}
