/*
 * Exposes properties of a Unity LineRenderer as visual logic blocks, with one class for reading
 * (Get) or writing (Set) each property. Every block works the same way. OnInitializeDefaultData
 * registers the "Exit" and "Error" output triggers. Then the In entry trigger casts the
 * LineRendererIn port to a LineRenderer. A missing or wrongly typed renderer writes "LineRenderer
 * is NULL" to errorMessage and fires "Error". Otherwise the block copies the property into its
 * output port, or assigns the input port's value to it. Set blocks also pass the same renderer on
 * through LineRendererOut, so that further blocks can act on it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the receiveShadows flag on the incoming renderer, using the shared null check and
	/// Error path.
	/// </summary>
	[VisualLogicBlock("receiveShadows", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of LineRenderer")]
	public class LineRendererreceiveShadowsSet : LogicBlock
	{
		/// <summary>
		/// Input port for the target renderer. In reads it with an as-cast, so any value that is
		/// not a LineRenderer is treated exactly like an empty port.
		/// </summary>
		public Variable LineRendererIn;
		/// <summary>
		/// Boolean to assign. In unboxes it with a direct cast, so a null port throws
		/// NullReferenceException and a non-bool value throws InvalidCastException. Neither case
		/// reaches the Error trigger.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name="receiveShadows")]
		public Variable receiveShadowsIn;
		/// <summary>
		/// Receives the same renderer instance after the write, so a following block can continue
		/// on it without reading LineRendererIn again.
		/// </summary>
		public Variable LineRendererOut;
		/// <summary>
		/// In writes this only on the failure path and never clears it after a successful run.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Both outputs are registered here so that In can fire "Error" by name. The success
			// branch calls ActivateTrigger with no name instead.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an empty port and for an object of another type,
			// such as a Transform, so either case ends in the Error branch.
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			// value is typed as LineRenderer, so this comparison uses Unity's overloaded operator.
			// A renderer that has been destroyed therefore also counts as null.
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				// The message is stored before Error fires, so blocks wired to the Error output
				// can already read errorMessage.
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The property is written before the renderer is forwarded and before the trigger
				// fires, so downstream blocks see the updated value.
				value.receiveShadows = (bool)receiveShadowsIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Reads the material property rather than sharedMaterial. In Unity, reading material gives
	/// this renderer its own material instance, so edits made through this output do not reach
	/// other renderers that share the original.
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of LineRenderer")]
	public class LineRenderermaterialGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name="material")]
		public Variable materialOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// Only the success branch writes materialOut, so after an Error it still holds
				// whatever an earlier run put there.
				materialOut.Value = value.material;
				// Get blocks have no LineRendererOut port, so the renderer is not forwarded.
				// Chaining needs the original source port.
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Assigns the renderer's material. A null in materialIn passes through the reference cast
	/// unchanged and is handed to Unity as is.
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of LineRenderer")]
	public class LineRenderermaterialSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name="material")]
		public Variable materialIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The cast throws InvalidCastException if the port holds something other than a
				// Material, before LineRendererOut or any trigger is touched.
				value.material = (UnityEngine.Material)materialIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Returns the material the renderer references, without creating a copy for this renderer.
	/// Changes made to it therefore affect every renderer that uses that material.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of LineRenderer")]
	public class LineRenderersharedMaterialGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name="sharedMaterial")]
		public Variable sharedmaterialOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				sharedmaterialOut.Value = value.sharedMaterial;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Same flow as the material setter, but it assigns the shared reference instead.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of LineRenderer")]
	public class LineRenderersharedMaterialSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name="sharedMaterial")]
		public Variable sharedMaterialIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The input is cast only inside the success branch. With a null renderer,
				// sharedMaterialIn is never read, so a badly typed value goes unnoticed until a
				// valid renderer arrives.
				value.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Array counterpart of the sharedMaterial getter, publishing the whole Material[] through one
	/// port.
	/// </summary>
	[VisualLogicBlock("sharedMaterials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of LineRenderer")]
	public class LineRenderersharedMaterialsGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name="sharedMaterials")]
		public Variable sharedmaterialsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				sharedmaterialsOut.Value = value.sharedMaterials;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Expects a Material[] in sharedMaterialsIn. A List&lt;Material&gt; or a single Material in
	/// the port fails the array cast with InvalidCastException.
	/// </summary>
	[VisualLogicBlock("sharedMaterials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of LineRenderer")]
	public class LineRenderersharedMaterialsSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material[]), Name="sharedMaterials")]
		public Variable sharedMaterialsIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// Assigns the array as one value, replacing every material slot of the renderer at
				// once.
				value.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Per-renderer counterpart of the sharedMaterials getter. It reads the materials property,
	/// which, like material, gives this renderer its own material instances.
	/// </summary>
	[VisualLogicBlock("materials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return materials (Material[]) property of LineRenderer")]
	public class LineRenderermaterialsGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name="materials")]
		public Variable materialsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				materialsOut.Value = value.materials;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes the materials array, following the same null check and forwarding as the other
	/// setters.
	/// </summary>
	[VisualLogicBlock("materials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets materials (Material[]) property of LineRenderer")]
	public class LineRenderermaterialsSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material[]), Name="materials")]
		public Variable materialsIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// A null array passes the reference cast and is assigned unchanged. A wrongly
				// typed value throws here instead.
				value.materials = (UnityEngine.Material[])materialsIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Publishes the renderer's Bounds struct.
	/// </summary>
	[VisualLogicBlock("bounds", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return bounds (Bounds) property of LineRenderer")]
	public class LineRendererboundsGet : LogicBlock
	{
		public Variable LineRendererIn;
		public Variable boundsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// Bounds is a struct, so it is boxed as a copy into boundsOut. Later changes to
				// the renderer do not show in the port until In runs again.
				boundsOut.Value = value.bounds;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Reads the renderer's lightmapIndex into lightmapindexOut as a boxed int.
	/// </summary>
	[VisualLogicBlock("lightmapIndex", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of LineRenderer")]
	public class LineRendererlightmapIndexGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(int), Name="lightmapIndex")]
		public Variable lightmapindexOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				lightmapindexOut.Value = value.lightmapIndex;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes lightmapIndex from the integer input port.
	/// </summary>
	[VisualLogicBlock("lightmapIndex", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of LineRenderer")]
	public class LineRendererlightmapIndexSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(int), Name="lightmapIndex")]
		public Variable lightmapIndexIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// Unboxing needs an exact boxed int. A port holding a float such as 2.0f or a long
				// such as 2L throws InvalidCastException rather than being converted.
				value.lightmapIndex = (int)lightmapIndexIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Reads lightmapTilingOffset as a Vector4 snapshot.
	/// </summary>
	[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of LineRenderer")]
	public class LineRendererlightmapTilingOffsetGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector4), Name="lightmapTilingOffset")]
		public Variable lightmaptilingoffsetOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The Vector4 is copied into the port at this moment, so it reflects the renderer
				// only as of this call.
				lightmaptilingoffsetOut.Value = value.lightmapTilingOffset;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes lightmapTilingOffset from a Vector4 input.
	/// </summary>
	[VisualLogicBlock("lightmapTilingOffset", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of LineRenderer")]
	public class LineRendererlightmapTilingOffsetSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector4), Name="lightmapTilingOffset")]
		public Variable lightmapTilingOffsetIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The unboxing cast needs a boxed Vector4. A Vector3 or a null in the port throws
				// before the assignment happens.
				value.lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
				LineRendererOut.Value = value;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Publishes the renderer's isVisible flag as Unity reports it when In runs.
	/// </summary>
	[VisualLogicBlock("isVisible", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return isVisible (Boolean) property of LineRenderer")]
	public class LineRendererisVisibleGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name="isVisible")]
		public Variable isvisibleOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The flag is sampled once per In call. If visibility changes afterwards,
				// isvisibleOut keeps the old value until the block is triggered again.
				isvisibleOut.Value = value.isVisible;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Reads the renderer's useLightProbes flag into a boolean output port.
	/// </summary>
	[VisualLogicBlock("useLightProbes", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of LineRenderer")]
	public class LineRendereruseLightProbesGet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name="useLightProbes")]
		public Variable uselightprobesOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// Like the other getters, this writes only on success and leaves errorMessage
				// untouched.
				uselightprobesOut.Value = value.useLightProbes;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes useLightProbes from a boolean input, passing the renderer on afterwards.
	/// </summary>
	[VisualLogicBlock("useLightProbes", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of LineRenderer")]
	public class LineRendereruseLightProbesSet : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name="useLightProbes")]
		public Variable useLightProbesIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LineRenderer value = LineRendererIn.Value as UnityEngine.LineRenderer;
			bool compareValue = (value != null);
			if(compareValue == false)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if(compareValue)
			{
				// The value goes through a bool unboxing, not a conversion. A string such as
				// "true" in the port throws InvalidCastException instead of being parsed.
				value.useLightProbes = (bool)useLightProbesIn.Value;
				LineRendererOut.Value = value;
				// ActivateTrigger is the last step, so the next block runs only after both the
				// property and LineRendererOut have been updated.
				ActivateTrigger();
			}
		}

	}

}
