/*
 * Exposes ProceduralMaterial property getters and setters as visual logic blocks, one class per
 * Unity method overload. Each class works the same way. OnInitializeDefaultData registers the
 * "Exit" and "Error" triggers. The In entry trigger reads the material from ProceduralMaterialIn,
 * and if there is none it writes errorMessage, fires "Error" and stops. Otherwise it casts the
 * remaining inputs to the Unity parameter types, makes the call, and copies every input to its
 * paired Out variable. Setters also put the material into result, getters put the returned value
 * there, and then the trigger is fired with no name.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads a Vector4 by integer property ID. On success, result gets GetVector's return value and
	/// nameIDOut repeats the ID. On the failure path only errorMessage is written, so result and
	/// nameIDOut keep whatever an earlier run left in them.
	/// </summary>
	[VisualLogicBlock("GetVector", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetVector()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - nameID (Int32)

Output parameters:
 - nameID (Int32)
 - result (Vector4)
")]
	public class ProceduralMaterialGetVectorDo1
		: LogicBlock
	{
		/// <summary>
		/// Untyped holder for the target material. The bracketed type in the declaration is only a
		/// hint, and In enforces it at run time with an as cast.
		/// </summary>
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		/// <summary>
		/// Written only on the failure branch. A successful run does not clear it, so text from an
		/// earlier failure stays until overwritten.
		/// </summary>
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Passed to GetVector after an int cast. nameIDOut receives the same value only once the
		/// call has returned.
		/// </summary>
		public Variable/*(Int32)*/ nameIDIn;
		public Variable/*(Int32)*/ nameIDOut;
		public Variable/*(Vector4)*/ result;

		/// <summary>
		/// In fires "Error" by its literal name, so that string has to match the one registered
		/// here for the failure branch to reach anything.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null both when the variable is empty and when it holds some other
			// type. Both cases therefore reach Error with the same "is NULL" message.
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Only the material is checked. The int cast on nameIDIn has no guard, so a value that
			// cannot be cast throws here instead of firing Error.
			this.result.Value = proceduralMaterial.GetVector ((int)this.nameIDIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			// Fires with no trigger name, unlike the failure branch. Every output of this block is
			// assigned before this call.
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Setter keyed by property name. It passes the name and texture to SetTexture, then echoes
	/// both inputs and places the material itself in result, so a later block can take the material
	/// from this block's output.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetTexture()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)
 - texture (Texture)

Output parameters:
 - propertyName (String)
 - texture (Texture)
")]
	[VisualLogicBlock("SetTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetTextureDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Texture)*/ textureIn;
		public Variable/*(Texture)*/ textureOut;
		/// <summary>
		/// Set to the material only on the success path. For setters it carries the material rather
		/// than a computed value.
		/// </summary>
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The String cast on propertyNameIn is what selects the name overload of SetTexture. A
			// null textureIn casts to a null Texture without throwing, because Texture is a
			// reference type.
			proceduralMaterial.SetTexture ((System.String)this.propertyNameIn.Value, (UnityEngine.Texture)this.textureIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.textureOut.Value = this.textureIn.Value;
			// The material goes out through result after the call. The outputs are assigned in the
			// order name, texture, material, all before the trigger fires.
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Same as the name-keyed SetTexture block, but addressed by an integer nameID. The two classes
	/// differ only in which SetTexture overload the argument cast selects.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetTexture()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - nameID (Int32)
 - texture (Texture)

Output parameters:
 - nameID (Int32)
 - texture (Texture)
")]
	[VisualLogicBlock("SetTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetTextureDo1
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(Int32)*/ nameIDIn;
		public Variable/*(Int32)*/ nameIDOut;
		public Variable/*(Texture)*/ textureIn;
		public Variable/*(Texture)*/ textureOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The int cast routes this call to the ID overload of SetTexture. A value that is not
			// castable to int throws before any output is written.
			proceduralMaterial.SetTexture ((int)this.nameIDIn.Value, (UnityEngine.Texture)this.textureIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.textureOut.Value = this.textureIn.Value;
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Reads a texture by property name into result. After a successful call, propertyNameOut and
	/// propertyNameIn hold the same value.
	/// </summary>
	[VisualLogicBlock("GetTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetTexture()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Texture)
")]
	public class ProceduralMaterialGetTextureDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Texture)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// A null propertyNameIn is passed to GetTexture as a null string, because nothing here
			// checks it. Whatever GetTexture does with it decides the outcome.
			this.result.Value = proceduralMaterial.GetTexture ((System.String)this.propertyNameIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// ID-keyed counterpart of the GetTexture-by-name block. The int cast on nameIDIn selects the
	/// GetTexture overload that takes an integer.
	/// </summary>
	[VisualLogicBlock("GetTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetTexture()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - nameID (Int32)

Output parameters:
 - nameID (Int32)
 - result (Texture)
")]
	public class ProceduralMaterialGetTextureDo1
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(Int32)*/ nameIDIn;
		public Variable/*(Int32)*/ nameIDOut;
		public Variable/*(Texture)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// If GetTexture throws, neither result nor nameIDOut is updated and no trigger fires,
			// since nothing catches the exception.
			this.result.Value = proceduralMaterial.GetTexture ((int)this.nameIDIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Writes a Vector2 offset for a named texture property, then echoes the name and offset and
	/// outputs the material through result.
	/// </summary>
	[VisualLogicBlock("SetTextureOffset", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetTextureOffset()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)
 - offset (Vector2)

Output parameters:
 - propertyName (String)
 - offset (Vector2)
")]
	public class ProceduralMaterialSetTextureOffsetDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Vector2)*/ offsetIn;
		public Variable/*(Vector2)*/ offsetOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Vector2 is a value type, so a null offsetIn cannot be cast to it and throws here.
			// Error is reached only through a missing material.
			proceduralMaterial.SetTextureOffset ((System.String)this.propertyNameIn.Value, (UnityEngine.Vector2)this.offsetIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.offsetOut.Value = this.offsetIn.Value;
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Reads the Vector2 offset of a named texture property into result and echoes the name.
	/// </summary>
	[VisualLogicBlock("GetTextureOffset", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetTextureOffset()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Vector2)
")]
	public class ProceduralMaterialGetTextureOffsetDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		/// <summary>
		/// This attribute declares result as an outgoing Vector2 named "result". The other fields
		/// in this class carry no such declaration.
		/// </summary>
		[Parameter (VariableType.Outgoing, typeof (UnityEngine.Vector2), Name = "result")]
		public Variable/*(Vector2)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			this.result.Value = proceduralMaterial.GetTextureOffset ((System.String)this.propertyNameIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Sets the Vector2 scale of a named texture property. It then echoes the name and scale and
	/// outputs the material.
	/// </summary>
	[VisualLogicBlock("SetTextureScale", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetTextureScale()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)
 - scale (Vector2)

Output parameters:
 - propertyName (String)
 - scale (Vector2)
")]
	public class ProceduralMaterialSetTextureScaleDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		/// <summary>
		/// scaleIn and scaleOut share the display name "scale" and differ only in Incoming versus
		/// Outgoing, so renaming one without the other splits them in the block's listing.
		/// </summary>
		[Parameter (VariableType.Incoming, typeof (UnityEngine.Vector2), Name = "scale")]
		public Variable/*(Vector2)*/ scaleIn;
		[Parameter (VariableType.Outgoing, typeof (UnityEngine.Vector2), Name = "scale")]
		public Variable/*(Vector2)*/ scaleOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// As with the offset setter, a null scaleIn fails the Vector2 cast and throws before
			// any output or trigger is set.
			proceduralMaterial.SetTextureScale ((System.String)this.propertyNameIn.Value, (UnityEngine.Vector2)this.scaleIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.scaleOut.Value = this.scaleIn.Value;
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Reads the Vector2 scale of a named texture property into result. A missing material leaves
	/// result and propertyNameOut untouched.
	/// </summary>
	[VisualLogicBlock("GetTextureScale", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetTextureScale()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Vector2)
")]
	public class ProceduralMaterialGetTextureScaleDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		[Parameter (VariableType.Outgoing, typeof (UnityEngine.Vector2), Name = "result")]
		public Variable/*(Vector2)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The getter is called before the name is echoed, so an exception here leaves
			// propertyNameOut unchanged as well.
			this.result.Value = proceduralMaterial.GetTextureScale ((System.String)this.propertyNameIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Sets a Matrix4x4 property by name, then echoes the name and matrix and outputs the material.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetMatrix()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)
 - matrix (Matrix4x4)

Output parameters:
 - propertyName (String)
 - matrix (Matrix4x4)
")]
	[VisualLogicBlock("SetMatrix", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetMatrixDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Matrix4x4)*/ matrixIn;
		public Variable/*(Matrix4x4)*/ matrixOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Matrix4x4 is a struct, so matrixIn has to hold an actual matrix. A null value fails
			// the cast and throws.
			proceduralMaterial.SetMatrix ((System.String)this.propertyNameIn.Value, (UnityEngine.Matrix4x4)this.matrixIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Integer-ID variant of the SetMatrix block. Only the cast on nameIDIn, and so the chosen
	/// overload, differs from the name-keyed version.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetMatrix()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - nameID (Int32)
 - matrix (Matrix4x4)

Output parameters:
 - nameID (Int32)
 - matrix (Matrix4x4)
")]
	[VisualLogicBlock("SetMatrix", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetMatrixDo1
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(Int32)*/ nameIDIn;
		public Variable/*(Int32)*/ nameIDOut;
		public Variable/*(Matrix4x4)*/ matrixIn;
		public Variable/*(Matrix4x4)*/ matrixOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Both casts run before SetMatrix is called. If either fails, the material is left
			// unchanged and no output is written.
			proceduralMaterial.SetMatrix ((int)this.nameIDIn.Value, (UnityEngine.Matrix4x4)this.matrixIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.result.Value = proceduralMaterial;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Reads a Matrix4x4 property by name into result and echoes the name on success.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetMatrix()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Matrix4x4)
")]
	[VisualLogicBlock("GetMatrix", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetMatrixDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Matrix4x4)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The matrix comes back through GetMatrix's return value. The name is copied only
			// after that call has completed.
			this.result.Value = proceduralMaterial.GetMatrix ((System.String)this.propertyNameIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Integer-ID variant of the GetMatrix block. It writes the returned Matrix4x4 to result and
	/// repeats the ID in nameIDOut.
	/// </summary>
	[VisualLogicBlock("GetMatrix", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription (@"ProceduralMaterial.GetMatrix()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - nameID (Int32)

Output parameters:
 - nameID (Int32)
 - result (Matrix4x4)
")]
	public class ProceduralMaterialGetMatrixDo1
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(Int32)*/ nameIDIn;
		public Variable/*(Int32)*/ nameIDOut;
		public Variable/*(Matrix4x4)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The int cast selects GetMatrix's ID overload. Swapping it for a String cast would
			// turn this into the name-keyed block.
			this.result.Value = proceduralMaterial.GetMatrix ((int)this.nameIDIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Sets a float property by name, then echoes the name and value and outputs the material
	/// through result.
	/// </summary>
	[VisualLogicBlockDescription (@"ProceduralMaterial.SetFloat()

Input parameters:
 - ProceduralMaterial Instance (ProceduralMaterial)
 - propertyName (String)
 - value (Single)

Output parameters:
 - propertyName (String)
 - value (Single)
")]
	[VisualLogicBlock("SetFloat", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetFloatDo
		: LogicBlock
	{
		public Variable/*(ProceduralMaterial)*/ ProceduralMaterialIn;
		[Parameter (VariableType.Outgoing, typeof (System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable/*(String)*/ propertyNameIn;
		public Variable/*(String)*/ propertyNameOut;
		public Variable/*(Single)*/ valueIn;
		public Variable/*(Single)*/ valueOut;
		public Variable/*(ProceduralMaterial)*/ result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var proceduralMaterial = this.ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;
			if (proceduralMaterial == null)
			{
				this.errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// valueIn is cast straight to Single. A null or otherwise unconvertible value throws
			// here, after the material check has already passed, so the Error trigger does not
			// cover it.
			proceduralMaterial.SetFloat ((System.String)this.propertyNameIn.Value, (System.Single)this.valueIn.Value);
			this.propertyNameOut.Value = this.propertyNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = proceduralMaterial;
			// Reached only after SetFloat returns. All three outputs are set at that point,
			// matching the other setters in this group.
			ActivateTrigger ();
		}
	}
}
