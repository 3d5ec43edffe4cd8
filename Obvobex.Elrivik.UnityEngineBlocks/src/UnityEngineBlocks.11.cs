/*
 * Exposes properties of Unity's Projector component as visual logic blocks. Each class either
 * reads or writes one property, and most properties have both a Get and a Set block. Every block
 * follows the same path. Its In method casts the ProjectorIn variable to Projector. If that fails,
 * it writes a message into errorMessage, fires the Error trigger and returns. On success, a Get
 * block copies the property into its output variable. A Set block instead casts its input variable
 * to the property's type, assigns it, and hands the same Projector on through ProjectorOut so
 * blocks can be chained. The blocks share no state with one another.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Property Set

/// <summary>
/// The first argument is the block's name and the second its category path. ParentName files it
/// under the Projector Set group, while the Get blocks below use Projector Get.
/// </summary>
[VisualLogicBlock("farClipPlane", "UnityEngine/Projector", ParentName = "Projector Set")]
[VisualLogicBlockDescription("Sets farClipPlane (Single) property of Projector")]
public class ProjectorfarClipPlaneSet : LogicBlock {
	/// <summary>
	/// Must hold a live Projector component. Any other value, or none, sends In down the Error
	/// path.
	/// </summary>
	public Variable ProjectorIn;
	public Variable farClipPlaneIn;
	/// <summary>
	/// Written only after the property has been set, with the same component object, so a following
	/// block keeps working on that projector.
	/// </summary>
	public Variable ProjectorOut;
	/// <summary>
	/// Filled only when In fails, just before Error fires. A successful run leaves it as it was, so
	/// it can still hold text from an earlier failure.
	/// </summary>
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	/// <summary>
	/// Registers both output triggers. In fires Error by this exact string, so renaming it here
	/// alone would leave that call pointing at an unregistered name.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		// ProjectorIsValid is always true at this point, because the false case has already
		// returned.
		// `as` yields null both for a missing value and for an object that is not a Projector, so
		// both cases take the Error path below. Because the static type is Projector, the `!=` on
		// the next line uses Unity's overloaded equality, so a destroyed projector also counts as
		// null.
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			// The message is stored before the trigger fires, so blocks reached through Error can
			// already read it.
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			// Returning here keeps the property write below from running without a projector.
			return;
		}
		if (ProjectorIsValid) {
			// The cast runs only after the projector check, so a null or incompatible value in
			// farClipPlaneIn throws here instead of taking the Error trigger.
			Projector.farClipPlane =(Single) farClipPlaneIn.Value;
			this.ProjectorOut.Value = Projector; 
			// This parameterless call is the success signal; failures go through the named Error
			// call above instead.
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// Reads the projection's field of view, which Unity keeps in degrees; a value of 30 means a
/// 30-degree cone.
/// </summary>
[VisualLogicBlock("fieldOfView", "UnityEngine/Projector", ParentName = "Projector Get")]
[VisualLogicBlockDescription("Return fieldOfView (Single) property of Projector")]
public class ProjectorfieldOfViewGet : LogicBlock {
	public Variable ProjectorIn;
	/// <summary>
	/// Written only on the success path, with the value as it stood when In ran.
	/// </summary>
	public Variable fieldofviewOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// The float is copied out at this moment, so later changes to the projector do not
			// update fieldofviewOut.
			this.fieldofviewOut.Value = Projector.fieldOfView;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

/// <summary>
/// Writes the field of view in degrees. It only shapes the projection while orthographic is false.
/// </summary>
[VisualLogicBlock("fieldOfView", "UnityEngine/Projector", ParentName = "Projector Set")]
[VisualLogicBlockDescription("Sets fieldOfView (Single) property of Projector")]
public class ProjectorfieldOfViewSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable fieldOfViewIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Same cast rule as the farClipPlane block: a null or incompatible value throws here,
			// after ProjectorIn has already passed.
			Projector.fieldOfView =(Single) fieldOfViewIn.Value;
			// The same component object is passed on, not a copy, so the next block sees the new
			// field of view.
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// These two attributes appear in the opposite order from the blocks above. C# attaches them the
/// same way, so the order has no effect.
/// </summary>
[VisualLogicBlockDescription("Return aspectRatio (Single) property of Projector")]
[VisualLogicBlock("aspectRatio", "UnityEngine/Projector", ParentName = "Projector Get")]
public class ProjectoraspectRatioGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable aspectratioOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// aspectRatio is width divided by height; a 16 by 9 projection gives about 1.78.
			this.aspectratioOut.Value = Projector.aspectRatio;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

/// <summary>
/// Writes width over height for the projection, so a value of 2 makes it twice as wide as it is
/// tall.
/// </summary>
[VisualLogicBlockDescription("Sets aspectRatio (Single) property of Projector")]
[VisualLogicBlock("aspectRatio", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectoraspectRatioSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable aspectRatioIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// The value goes straight to the component; no range check is made in this block.
			Projector.aspectRatio =(Single) aspectRatioIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// Reads the property under the name isOrthoGraphic as written here, exposing it through
/// isorthographicOut.
/// </summary>
[VisualLogicBlock("isOrthoGraphic", "UnityEngine/Projector", ParentName = "Projector Get")]
[VisualLogicBlockDescription("Return isOrthoGraphic (Boolean) property of Projector")]
public class ProjectorisOrthoGraphicGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable isorthographicOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// A bool is stored in the output, so on success readers get true or false, never null.
			this.isorthographicOut.Value = Projector.isOrthoGraphic;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets isOrthoGraphic (Boolean) property of Projector")]
[VisualLogicBlock("isOrthoGraphic", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectorisOrthoGraphicSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable isOrthoGraphicIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// (Boolean) needs a bool in isOrthoGraphicIn; a null or incompatible value throws here
			// rather than firing Error.
			Projector.isOrthoGraphic =(Boolean) isOrthoGraphicIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// Reads whether the projection is orthographic (true) or perspective (false).
/// </summary>
[VisualLogicBlockDescription("Return orthographic (Boolean) property of Projector")]
[VisualLogicBlock("orthographic", "UnityEngine/Projector", ParentName = "Projector Get")]
public class ProjectororthographicGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable orthographicOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Boxed into orthographicOut only when ProjectorIn held a usable projector.
			this.orthographicOut.Value = Projector.orthographic;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets orthographic (Boolean) property of Projector")]
[VisualLogicBlock("orthographic", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectororthographicSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable orthographicIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// This flag decides whether orthographicSize or fieldOfView shapes the projection, so
			// writes to the other one have no visible effect until the mode changes.
			Projector.orthographic =(Boolean) orthographicIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// Reads the half-size used in orthographic mode; a value of 5 spans 10 units from edge to edge.
/// </summary>
[VisualLogicBlock("orthographicSize", "UnityEngine/Projector", ParentName = "Projector Get")]
[VisualLogicBlockDescription("Return orthographicSize (Single) property of Projector")]
public class ProjectororthographicSizeGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable orthographicsizeOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Copied as a float snapshot, like the other value-type Get blocks.
			this.orthographicsizeOut.Value = Projector.orthographicSize;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets orthographicSize (Single) property of Projector")]
[VisualLogicBlock("orthographicSize", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectororthographicSizeSet : LogicBlock {
	public Variable ProjectorIn;
	/// <summary>
	/// Expects a Single; the cast in In accepts nothing else.
	/// </summary>
	public Variable orthographicSizeIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// A value of 0 collapses the orthographic projection to no size; this block passes it
			// through unchecked.
			Projector.orthographicSize =(Single) orthographicSizeIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// Its output field has the same name as the one in ProjectororthographicSizeGet, but each belongs
/// to its own class, so the two blocks share no state.
/// </summary>
[VisualLogicBlock("orthoGraphicSize", "UnityEngine/Projector", ParentName = "Projector Get")]
[VisualLogicBlockDescription("Return orthoGraphicSize (Single) property of Projector")]
public class ProjectororthoGraphicSizeGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable orthographicsizeOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Reads the property named orthoGraphicSize, as written, into orthographicsizeOut.
			this.orthographicsizeOut.Value = Projector.orthoGraphicSize;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets orthoGraphicSize (Single) property of Projector")]
[VisualLogicBlock("orthoGraphicSize", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectororthoGraphicSizeSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable orthoGraphicSizeIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Same Single cast and throw-on-null rule as the other Set blocks.
			Projector.orthoGraphicSize =(Single) orthoGraphicSizeIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

/// <summary>
/// ignoreLayers is a layer mask read as an Int32: each set bit marks one layer, for example 256 (1
/// &lt;&lt; 8) for layer 8.
/// </summary>
[VisualLogicBlock("ignoreLayers", "UnityEngine/Projector", ParentName = "Projector Get")]
[VisualLogicBlockDescription("Return ignoreLayers (Int32) property of Projector")]
public class ProjectorignoreLayersGet : LogicBlock {
	public Variable ProjectorIn;
	public Variable ignorelayersOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// The int is stored as is; splitting it back into layers is left to whatever reads
			// ignorelayersOut.
			this.ignorelayersOut.Value = Projector.ignoreLayers;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets ignoreLayers (Int32) property of Projector")]
[VisualLogicBlock("ignoreLayers", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectorignoreLayersSet : LogicBlock {
	public Variable ProjectorIn;
	public Variable ignoreLayersIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// With 0 no layer is ignored; with -1 all 32 bits are set, so every layer is.
			Projector.ignoreLayers =(Int32) ignoreLayersIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region Property Get

[VisualLogicBlockDescription("Return material (Material) property of Projector")]
[VisualLogicBlock("material", "UnityEngine/Projector", ParentName = "Projector Get")]
public class ProjectormaterialGet : LogicBlock {
	public Variable ProjectorIn;
	/// <summary>
	/// Unlike the plain outputs above, this attribute gives the output an explicit Material type
	/// and the display name material.
	/// </summary>
	[ Parameter(VariableType.Out, typeof(Material), Name = "material")]
	public Variable materialOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Holds whatever Material reference the projector's getter returns, which can be null
			// when none is assigned.
			this.materialOut.Value = Projector.material;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion Property Get

#region Property Set

[VisualLogicBlockDescription("Sets material (Material) property of Projector")]
[VisualLogicBlock("material", "UnityEngine/Projector", ParentName = "Projector Set")]
public class ProjectormaterialSet : LogicBlock {
	public Variable ProjectorIn;
	/// <summary>
	/// Declared as an input of type Material, matching the cast in In.
	/// </summary>
	[ Parameter(VariableType.In, typeof(Material), Name = "material")]
	public Variable materialIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Unlike the value-type casts, a null materialIn passes this reference cast and
			// assigns null; only a non-Material value throws.
			Projector.material =(Material) materialIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		return;

	}

}

#endregion Property Set

#region [Inherited] Property Get

/// <summary>
/// [Obsolete] makes the compiler warn on any C# use of this class. The [Inherited] group holds
/// enabled because Projector gets it from Behaviour instead of declaring it.
/// </summary>
[VisualLogicBlock("enabled", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
[VisualLogicBlockDescription("Return enabled (Boolean) property of Projector")]
[Obsolete]
public class ProjectorenabledGet : LogicBlock {
	public Variable ProjectorIn;
	[ Parameter(VariableType.Out, typeof(Boolean), Name = "enabled")]
	public Variable enabledOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Reads the component's own enabled flag as it is, whether or not its GameObject is
			// active.
			this.enabledOut.Value = Projector.enabled;
			base.ActivateTrigger(); 
		}
		return;

	}

}

#endregion [Inherited] Property Get

#region [Inherited] Property Set

[VisualLogicBlock("enabled", "UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
[VisualLogicBlockDescription("Sets enabled (Boolean) property of Projector")]
[Obsolete]
public class ProjectorenabledSet : LogicBlock {
	public Variable ProjectorIn;
	/// <summary>
	/// The attribute declares a Boolean input named enabled, which the cast in In requires.
	/// </summary>
	[ Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
	public Variable enabledIn;
	public Variable ProjectorOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}


	[EntryTrigger]
	public void In() {
		var Projector = ProjectorIn.Value as Projector;
		var ProjectorIsValid = Projector != null;
		if (!ProjectorIsValid) {
			this.errorMessage.Value = "Projector is NULL";
			base.ActivateTrigger("Error");
			return;
		}
		if (ProjectorIsValid) {
			// Setting false turns the projector component off, yet ProjectorOut still receives it,
			// so a later block can switch it back on.
			Projector.enabled =(Boolean) enabledIn.Value;
			this.ProjectorOut.Value = Projector; 
			base.ActivateTrigger();
		}
		// Both paths end here; the block keeps no state between calls to In.
		return;

	}

}

#endregion [Inherited] Property Set

}
