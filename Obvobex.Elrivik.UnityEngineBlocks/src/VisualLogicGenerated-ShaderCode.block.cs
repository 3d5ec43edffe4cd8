/*
 * Exposes single Unity Material members as visual logic blocks: each class reads one Material
 * property, writes one, or calls SetColor, GetColor or SetVector on the material. Every block has
 * the same shape. OnInitializeDefaultData registers the Exit and Error output triggers. The
 * [EntryTrigger] method In then reads the material from MaterialIn; if it is missing, In writes a
 * message and fires Error, and otherwise it performs its one operation, fills its output Variables
 * and calls the parameterless ActivateTrigger. Setter and Do blocks also pass the same Material
 * reference on through an output, so blocks can be chained on one instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for Material.mainTextureOffset, listed as mainTextureOffset under the
	/// UnityEngine/Material category and grouped under the Material Get parent.
	/// </summary>
	[VisualLogicBlock("mainTextureOffset", "UnityEngine/Material", ParentName="Material Get")]
	[VisualLogicBlockDescription("Return mainTextureOffset (Vector2) property of Material")]
	public class MaterialmainTextureOffsetGet : LogicBlock
	{
		/// <summary>
		/// In reads this Value and accepts it only if it is a UnityEngine.Material; null or any
		/// other object takes the Error path.
		/// </summary>
		public Variable MaterialIn;
		/// <summary>
		/// Receives the Vector2 offset on success and is left untouched when the Error trigger
		/// fires.
		/// </summary>
		public Variable maintextureoffsetOut;
		/// <summary>
		/// Written only on the Error path, so a successful run keeps whatever text an earlier
		/// failure left here.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers both exits ahead of any run; In fires Error by this exact name, so the two
		/// strings must stay identical.
		/// </summary>
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: mainTextureOffset, Error message, 
		[EntryTrigger()]
		public void In() {
			// The as cast yields null for a wrong-typed value instead of throwing. The == null
			// test on a Material uses Unity's object comparison, so a destroyed material also
			// counts as missing.
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                // Produces the text Material is NULL; the Do blocks further down write Material
                // Instance is NULL instead.
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                // Returning here means no output is written and the success trigger is not
                // activated.
                return;
            }
			if (material != null) {
				// Vector2 is a struct, so the output holds a copy; changing it later does not move
				// the material's texture offset.
				maintextureoffsetOut.Value = material.mainTextureOffset;
				// Runs only after the output is filled, so whatever follows this trigger sees the
				// fresh value.
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Writes mainTextureOffset and then hands the same Material on through MaterialOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets mainTextureOffset (Vector2) property of Material")]
	[VisualLogicBlock("mainTextureOffset", "UnityEngine/Material", ParentName="Material Set")]
	public class MaterialmainTextureOffsetSet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Expected to hold a Vector2. The cast in In is not guarded, so a value that cannot be
		/// cast throws out of In rather than reaching Error.
		/// </summary>
		public Variable mainTextureOffsetIn;
		/// <summary>
		/// Holds the same Material reference that was changed, not a copy, so a chain of Set blocks
		/// keeps editing one instance.
		/// </summary>
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, mainTextureOffset, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The cast runs after the null check; if it throws, MaterialOut keeps its old
				// value and neither trigger fires.
				material.mainTextureOffset = (Vector2)mainTextureOffsetIn.Value;
				// Assigned after the property write, so downstream blocks receive the material
				// already carrying the new offset.
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Same flow as the offset getter, but reads mainTextureScale; for example, a texture tiled
	/// twice horizontally reads back as (2, 1).
	/// </summary>
	[VisualLogicBlockDescription("Return mainTextureScale (Vector2) property of Material")]
	[VisualLogicBlock("mainTextureScale", "UnityEngine/Material", ParentName="Material Get")]
	public class MaterialmainTextureScaleGet : LogicBlock
	{
		public Variable MaterialIn;
		public Variable maintexturescaleOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: mainTextureScale, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The tiling factors are copied out as a Vector2 value.
				maintexturescaleOut.Value = material.mainTextureScale;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Writes mainTextureScale and forwards the material, following the same order as the offset
	/// setter.
	/// </summary>
	[VisualLogicBlockDescription("Sets mainTextureScale (Vector2) property of Material")]
	[VisualLogicBlock("mainTextureScale", "UnityEngine/Material", ParentName="Material Set")]
	public class MaterialmainTextureScaleSet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Expected to hold a Vector2; for instance, (2, 2) repeats the main texture twice on each
		/// axis.
		/// </summary>
		public Variable mainTextureScaleIn;
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, mainTextureScale, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// Any cast failure here leaves both MaterialOut and the material unchanged,
				// because it throws before the assignment completes.
				material.mainTextureScale = (Vector2)mainTextureScaleIn.Value;
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Reads the number of passes in the material's shader as an Int32.
	/// </summary>
	[VisualLogicBlock("passCount", "UnityEngine/Material", ParentName="Material Get")]
	[VisualLogicBlockDescription("Return passCount (Int32) property of Material")]
	public class MaterialpassCountGet : LogicBlock
	{
		public Variable MaterialIn;
		public Variable passcountOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: passCount, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// For a shader with two passes this writes 2.
				passcountOut.Value = material.passCount;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Reads the material's render queue as an Int32.
	/// </summary>
	[VisualLogicBlockDescription("Return renderQueue (Int32) property of Material")]
	[VisualLogicBlock("renderQueue", "UnityEngine/Material", ParentName="Material Get")]
	public class MaterialrenderQueueGet : LogicBlock
	{
		public Variable MaterialIn;
		public Variable renderqueueOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: renderQueue, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// Unity orders drawing by this number; for example, 2000 is the Geometry queue and
				// 3000 the Transparent queue.
				renderqueueOut.Value = material.renderQueue;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Writes renderQueue from an Int32 input and forwards the material.
	/// </summary>
	[VisualLogicBlockDescription("Sets renderQueue (Int32) property of Material")]
	[VisualLogicBlock("renderQueue", "UnityEngine/Material", ParentName="Material Set")]
	public class MaterialrenderQueueSet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Expected to hold an Int32, because In applies an explicit Int32 cast to this Value.
		/// </summary>
		public Variable renderQueueIn;
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, renderQueue, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The value goes straight to Material.renderQueue with no range check in this
				// block; setting 3000, for example, draws the material with the Transparent queue.
				material.renderQueue = (Int32)renderQueueIn.Value;
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Reads the list of shader keywords currently enabled on the material.
	/// </summary>
	[VisualLogicBlock("shaderKeywords", "UnityEngine/Material", ParentName="Material Get")]
	[VisualLogicBlockDescription("Return shaderKeywords (String[]) property of Material")]
	public class MaterialshaderKeywordsGet : LogicBlock
	{
		public Variable MaterialIn;
		public Variable shaderkeywordsOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: shaderKeywords, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The String[] read from the material is stored in the output; an empty array
				// means no keywords are enabled.
				shaderkeywordsOut.Value = material.shaderKeywords;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Replaces the material's enabled keyword list with the array from shaderKeywordsIn and
	/// forwards the material.
	/// </summary>
	[VisualLogicBlockDescription("Sets shaderKeywords (String[]) property of Material")]
	[VisualLogicBlock("shaderKeywords", "UnityEngine/Material", ParentName="Material Set")]
	public class MaterialshaderKeywordsSet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// A null Value passes the String[] cast and is handed to the material's setter as null.
		/// </summary>
		public Variable shaderKeywordsIn;
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, shaderKeywords, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// This is a whole-array assignment, so any keyword missing from the new array is
				// no longer in the material's list.
				material.shaderKeywords = (String[])shaderKeywordsIn.Value;
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// [Obsolete] makes the compiler warn wherever this class is referenced. The Inherited parent
	/// reflects that name belongs to UnityEngine.Object rather than to Material itself.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("name", "UnityEngine/Material", ParentName="[Inherited] Material Get")]
	[VisualLogicBlockDescription("Return name (String) property of Material")]
	public class MaterialnameGet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Unlike the Material-specific getters, this output carries a Parameter attribute that
		/// names it name and types it as String.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(String), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: name, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The material's object name is copied into the output.
				nameOut.Value = material.name;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Sets the object name of the material and forwards the material, marked obsolete like its
	/// getter.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockDescription("Sets name (String) property of Material")]
	[VisualLogicBlock("name", "UnityEngine/Material", ParentName="[Inherited] Material Set")]
	public class MaterialnameSet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Declared as a String input parameter; a null Value still passes the String cast in In.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(String), Name="name")]
		public Variable nameIn;
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, name, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// Renaming changes only the name string on this instance; MaterialOut still refers
				// to the same object.
				material.name = (String)nameIn.Value;
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Reads UnityEngine.Object.hideFlags from the material; the block is marked obsolete and
	/// grouped under the Inherited parent.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("hideFlags", "UnityEngine/Material", ParentName="[Inherited] Material Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Material")]
	public class MaterialhideFlagsGet : LogicBlock
	{
		public Variable MaterialIn;
		/// <summary>
		/// Typed HideFlags, so the output carries the enum value rather than a raw integer.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, 
		// Out Args: hideFlags, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// The enum value read from the material is written to the output.
				hideflagsOut.Value = material.hideFlags;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Writes hideFlags on the material and forwards it, marked obsolete like its getter.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Material")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Material", ParentName="[Inherited] Material Set")]
	public class MaterialhideFlagsSet : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.InputParameter, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		public Variable MaterialOut;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, hideFlags, 
		// Out Args: Material, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null) {
                errorMessage.Value = "Material" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			if (material != null) {
				// HideFlags is a flags enum, so a combined value such as HideFlags.HideInHierarchy
				// | HideFlags.NotEditable arrives as one value and is assigned in a single step.
				material.hideFlags = (HideFlags)hideFlagsIn.Value;
				MaterialOut.Value = material;
				ActivateTrigger();
			}
		}
	} // class
	
	/// <summary>
	/// Calls Material.SetColor with a property name and echoes both inputs to outputs, under the
	/// Material Do parent.
	/// </summary>
	[VisualLogicBlock("SetColor", "UnityEngine/Material", ParentName="Material Do")]
	[VisualLogicBlockDescription(@"Material.SetColor()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - color (Color)

Output parameters:
 - propertyName (String)
 - color (Color)
")]
	public class MaterialSetColorDo : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds the shader property name to set; In casts it to String.
		/// </summary>
		public Variable propertyNameIn;
		/// <summary>
		/// Receives the same object as propertyNameIn after a successful call, so later blocks can
		/// reuse the name.
		/// </summary>
		public Variable propertyNameOut;
		[Parameter(VariableType.InputParameter, typeof(Color), Name="color")]
		public Variable colorIn;
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="color")]
		public Variable colorOut;
		/// <summary>
		/// Holds the Material instance itself after the call, not a color, so the next block can
		/// continue on the same material.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, propertyName, color, 
		// Out Args: propertyName, color, result, Error message, 
		[EntryTrigger()]
		public void In() {
			// The missing-material check uses the same as cast and Unity null comparison as the
			// property blocks.
			UnityEngine.Material target = this.MaterialIn.Value as UnityEngine.Material;
			if (target == null) {
                errorMessage.Value = "Material Instance" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Both casts happen inside the call arguments, so a bad name or color throws before
			// any output is written.
			target.SetColor((String)this.propertyNameIn.Value, (Color)this.colorIn.Value);
			// Copies the input Value objects straight across without reading the material back, so
			// these outputs mirror what was passed in.
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.colorOut.Value = this.colorIn.Value;
			result.Value = target;
			ActivateTrigger();
		}
	} // class
	
	/// <summary>
	/// Same behavior as the previous block, but selects the property with an Int32 id, such as one
	/// returned by Shader.PropertyToID.
	/// </summary>
	[VisualLogicBlockDescription(@"Material.SetColor()

Input parameters:
 - Material Instance (Material)
 - nameID (Int32)
 - color (Color)

Output parameters:
 - nameID (Int32)
 - color (Color)
")]
	[VisualLogicBlock("SetColor", "UnityEngine/Material", ParentName="Material Do")]
	public class MaterialSetColorDo1 : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds the property id; In casts it to Int32, so it must contain an integer id rather
		/// than a name.
		/// </summary>
		public Variable nameIDIn;
		public Variable nameIDOut;
		[Parameter(VariableType.InputParameter, typeof(Color), Name="color")]
		public Variable colorIn;
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="color")]
		public Variable colorOut;
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, nameID, color, 
		// Out Args: nameID, color, result, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material target = this.MaterialIn.Value as UnityEngine.Material;
			if (target == null) {
                errorMessage.Value = "Material Instance" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Picks the Int32 overload of SetColor; the id and color are cast before the call.
			target.SetColor((Int32)this.nameIDIn.Value, (Color)this.colorIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.colorOut.Value = this.colorIn.Value;
			// As in the name-based variant, result holds the material rather than a color.
			result.Value = target;
			ActivateTrigger();
		}
	} // class
	
	/// <summary>
	/// Reads a color property by name through Material.GetColor and echoes the name.
	/// </summary>
	[VisualLogicBlockDescription(@"Material.GetColor()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Color)
")]
	[VisualLogicBlock("GetColor", "UnityEngine/Material", ParentName="Material Do")]
	public class MaterialGetColorDo : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		/// <summary>
		/// Here result is typed Color and holds the value read, unlike the Set blocks, where it
		/// holds the material.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, propertyName, 
		// Out Args: propertyName, result, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material target = this.MaterialIn.Value as UnityEngine.Material;
			if (target == null) {
                errorMessage.Value = "Material Instance" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			// GetColor runs before propertyNameOut is copied, so if the cast or the read throws,
			// neither output changes.
			result.Value = target.GetColor((String)this.propertyNameIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			ActivateTrigger();
		}
	} // class
	
	/// <summary>
	/// Reads a color property by Int32 id instead of by name, otherwise following the same steps.
	/// </summary>
	[VisualLogicBlockDescription(@"Material.GetColor()

Input parameters:
 - Material Instance (Material)
 - nameID (Int32)

Output parameters:
 - nameID (Int32)
 - result (Color)
")]
	[VisualLogicBlock("GetColor", "UnityEngine/Material", ParentName="Material Do")]
	public class MaterialGetColorDo1 : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable nameIDIn;
		public Variable nameIDOut;
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, nameID, 
		// Out Args: nameID, result, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material target = this.MaterialIn.Value as UnityEngine.Material;
			if (target == null) {
                errorMessage.Value = "Material Instance" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			// The id is cast to Int32 and passed to GetColor; the returned Color goes to result.
			result.Value = target.GetColor((Int32)this.nameIDIn.Value);
			// The id is echoed only after the read succeeds, following the same order as the
			// name-based variant.
			this.nameIDOut.Value = this.nameIDIn.Value;
			ActivateTrigger();
		}
	} // class
	
	/// <summary>
	/// Calls Material.SetVector by property name and echoes the name and vector.
	/// </summary>
	[VisualLogicBlockDescription(@"Material.SetVector()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - vector (Vector4)

Output parameters:
 - propertyName (String)
 - vector (Vector4)
")]
	[VisualLogicBlock("SetVector", "UnityEngine/Material", ParentName="Material Do")]
	public class MaterialSetVectorDo : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		/// <summary>
		/// Expected to hold a Vector4; a value such as (1, 0, 0, 1) sets the x, y, z and w
		/// components together.
		/// </summary>
		public Variable vectorIn;
		public Variable vectorOut;
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// In Args: Material, propertyName, vector, 
		// Out Args: propertyName, vector, result, Error message, 
		[EntryTrigger()]
		public void In() {
			UnityEngine.Material target = this.MaterialIn.Value as UnityEngine.Material;
			if (target == null) {
                errorMessage.Value = "Material Instance" + " is NULL";
                ActivateTrigger("Error");
                return;
            }
			// The String and Vector4 casts run as arguments, so a failed cast throws before any
			// output changes.
			target.SetVector((String)this.propertyNameIn.Value, (Vector4)this.vectorIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.vectorOut.Value = this.vectorIn.Value;
			// Carries the modified material forward, as result does in the SetColor blocks.
			result.Value = target;
			ActivateTrigger();
		}
	} // class
} // ns
