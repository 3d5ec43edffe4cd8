/*
 * Exposes members that UnityEngine.Cloth inherits from Component and Object as visual logic
 * blocks, each one a LogicBlock subclass. When a block's entry trigger runs In, it reads a Cloth
 * from ClothIn, then reads or writes tag, name or hideFlags, or forwards to the GetComponent
 * family with its inputs unpacked from Variable values. Every block registers Exit and Error
 * during default-data initialisation and has the same two outcomes. If the Cloth cast fails, it
 * writes a message and fires Error; otherwise it writes its outputs and fires the unnamed trigger.
 * All fourteen classes carry ObsoleteAttribute.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The "[Inherited]" parent group fits that tag is declared on Component, which Cloth derives
	/// from, rather than on Cloth itself.
	/// </summary>
	[VisualLogicBlock("tag","UnityEngine/Cloth", ParentName="[Inherited] Cloth Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of Cloth")]
	[System.ObsoleteAttribute()]
	public class ClothtagSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Untyped holder for the target; In casts it with as, so a value that is not a Cloth is
		/// handled exactly like a missing one.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		/// <summary>
		/// Cast straight to String in In, so a value of another type throws InvalidCastException
		/// there, while null passes through as a null tag.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		/// <summary>
		/// Receives the same Cloth reference after the write, so blocks wired after this one see
		/// the instance that was just changed.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ClothOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves in place whatever text an
		/// earlier failure stored.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
	
		/// <summary>
		/// Error is also passed by name to ActivateTrigger in In, so the two strings have to stay
		/// identical.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			// as yields null for a missing value or a value of another type. The comparison below
			// uses UnityEngine.Object's overloaded equality, so a destroyed Cloth also counts as
			// null.
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			var isNotNull = cloth != null;
			if(!isNotNull)
			{
				// The text differs from the method blocks further down, which report "Cloth
				// Instance is NULL"; anything matching on the message must allow for both.
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// The input is cast before the assignment happens, so a cast failure leaves the
				// tag unchanged, and neither ClothOut nor any trigger is set.
				cloth.tag = ((System.String)tagIn.Value);
				// Written after the tag so the passed-on Cloth already carries the new value.
				ClothOut.Value = cloth;
				// No trigger name is passed here, unlike the Error branch, which names its trigger
				// explicitly.
				ActivateTrigger();
			}

		}
		
	}
	
	
	[System.ObsoleteAttribute()]
	[VisualLogicBlockDescription(@"Return name (String) property of Cloth")]
	[VisualLogicBlock("name","UnityEngine/Cloth", ParentName="[Inherited] Cloth Get")]
	public class ClothnameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Same untyped input as the setter; a non-Cloth value leads to the Error branch.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			var isNotNull = cloth != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Object.name on a component returns the name of the GameObject it is attached to,
				// not a separate per-component name.
				nameOut.Value = cloth.name;
				ActivateTrigger();
			}

		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Sets name (String) property of Cloth")]
	[VisualLogicBlock("name","UnityEngine/Cloth", ParentName="[Inherited] Cloth Set")]
	[System.ObsoleteAttribute()]
	public class ClothnameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Input, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		/// <summary>
		/// Passes the renamed Cloth on to later blocks.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ClothOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			var isNotNull = cloth != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Renaming a component renames its GameObject. For example, setting "Flag" here
				// makes every other component on that object also report "Flag".
				cloth.name = ((System.String)nameIn.Value);
				ClothOut.Value = cloth;
				ActivateTrigger();
			}

		}
		
	}
	
	[System.ObsoleteAttribute()]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Cloth")]
	[VisualLogicBlock("hideFlags","UnityEngine/Cloth", ParentName="[Inherited] Cloth Get")]
	public class ClothhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			var isNotNull = cloth != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Reads the flags of the Cloth component itself; the GameObject and its other
				// components keep their own hideFlags.
				hideflagsOut.Value = cloth.hideFlags;
				ActivateTrigger();
			}

		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Cloth")]
	[VisualLogicBlock("hideFlags","UnityEngine/Cloth", ParentName="[Inherited] Cloth Set")]
	[System.ObsoleteAttribute()]
	public class ClothhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		/// <summary>
		/// Unboxed in In, so the connected value must be a HideFlags; null cannot be unboxed to an
		/// enum.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable ClothOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			var isNotNull = cloth != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// A null input throws NullReferenceException during unboxing before anything is
				// assigned, so neither ClothOut nor any trigger is set.
				cloth.hideFlags = ((UnityEngine.HideFlags)hideFlagsIn.Value);
				ClothOut.Value = cloth;
				ActivateTrigger();
			}

		}
		
	}
	
	/// <summary>
	/// Two blocks share the GetComponent label under the same parent. This one takes a System.Type,
	/// while ClothGetComponentDo1 takes a type name as a string.
	/// </summary>
	[VisualLogicBlockDescription(@"Cloth.GetComponent()

Input parameters:
 - Cloth Instance (Cloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Cast to Type in In, so the connected value must be a Type object rather than a type
		/// name.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		/// <summary>
		/// Mirrors typeIn so the same Type can be passed on without wiring the original source
		/// again.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			// Tests the cast result directly instead of through a flag; Unity's null equality
			// still applies, so destroyed instances land here too.
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Searches only the GameObject the Cloth is on. When no component of that type
				// exists Unity returns null, which is stored while the success trigger still
				// fires, so a missing component never reaches Error.
				result.Value = cloth.GetComponent((System.Type)typeIn.Value);
				// Echoed only after the lookup returns, so an exception inside GetComponent leaves
				// typeOut and the triggers untouched.
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Cloth.GetComponent()

Input parameters:
 - Cloth Instance (Cloth)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Expected to be a type name string; the cast in In passes null through to GetComponent
		/// unchanged.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The string overload resolves the component by type name. An unknown name gives a
				// null result rather than an exception, again without firing Error.
				result.Value = cloth.GetComponent((System.String)typeIn.Value);
				// Echoes the name string itself, not a resolved Type.
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	[VisualLogicBlockDescription(@"Cloth.GetComponentInChildren()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Must be a Type; the search below uses it to match the Cloth's own GameObject and its
		/// children.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Checks the Cloth's own GameObject first and then its descendants, returning the
				// first match or null. This overload skips inactive GameObjects.
				result.Value = cloth.GetComponentInChildren((System.Type)tIn.Value);
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Cloth.GetComponentsInChildren()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Typed as an array output, unlike the single-result blocks above.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The result includes matching components on the Cloth's own GameObject as well as
				// its children; inactive children are left out because no includeInactive value is
				// passed. When nothing matches, it is an empty array rather than null.
				result.Value = cloth.GetComponentsInChildren((System.Type)tIn.Value);
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Cloth.GetComponentsInChildren()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Unboxed to Boolean in In, so leaving it null throws before the search starts.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Both inputs are cast before the call. With includeInactive true, components on
				// inactive children are collected as well, so the array can be longer than the
				// one-argument block's result for the same hierarchy.
				result.Value = cloth.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
				tOut.Value = tIn.Value;
				// Copied only after the search succeeds, like tOut.
				includeInactiveOut.Value = includeInactiveIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[System.ObsoleteAttribute()]
	[VisualLogicBlockDescription(@"Cloth.GetComponentInParent()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInParent","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	public class ClothGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Walks from the Cloth's GameObject up through its ancestors and stores the first
				// match, or null when none exists, still on the success path.
				result.Value = cloth.GetComponentInParent((System.Type)tIn.Value);
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[System.ObsoleteAttribute()]
	[VisualLogicBlockDescription(@"Cloth.GetComponentsInParent()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	public class ClothGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Same upward walk, but collects every match into the array; this overload leaves
				// out inactive objects.
				result.Value = cloth.GetComponentsInParent((System.Type)tIn.Value);
				tOut.Value = tIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Cloth.GetComponentsInParent()

Input parameters:
 - Cloth Instance (Cloth)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Must be a boxed Boolean, since In unboxes it with a direct cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// With includeInactive true, the search also collects components on inactive
				// ancestors.
				result.Value = cloth.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
				tOut.Value = tIn.Value;
				// Both echo outputs are written after the result, so all outputs are set before
				// the trigger fires.
				includeInactiveOut.Value = includeInactiveIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
	
	[VisualLogicBlockDescription(@"Cloth.GetComponents()

Input parameters:
 - Cloth Instance (Cloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents","UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[System.ObsoleteAttribute()]
	public class ClothGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// Holds every match on the Cloth's own GameObject only.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		
	
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        
		[EntryTrigger()]
		public void In()
		{
			var cloth = ClothIn.Value as UnityEngine.Cloth;
			if(cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Children and parents are not searched. The array can hold several entries, e.g.
				// two components of the requested type on one GameObject, or zero when none exist.
				result.Value = cloth.GetComponents((System.Type)typeIn.Value);
				// Echoes the Type so later blocks can reuse it; it is written before the trigger
				// like every other output here.
				typeOut.Value = typeIn.Value;
				ActivateTrigger();
			}
		}
		
	}
	
}
