/*
 * Exposes properties of UnityEngine.Collider as visual logic blocks, one class per property, each
 * registered under "UnityEngine/Collider" in a getter or setter group. Every block follows the
 * same path: OnInitializeDefaultData registers the "Exit" and "Error" output triggers, then the
 * entry method In reads the Collider input and checks it. A missing collider writes a message and
 * fires "Error". Otherwise the block reads or writes one property, stores the result in its output
 * variable and fires the parameterless trigger. The blocks share no state; each holds only its own
 * Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>Sets material (PhysicMaterial) property of Collider</summary>
[VisualLogicBlockAttribute("material", "UnityEngine/Collider", ParentName = "Collider Set")]
[VisualLogicBlockDescriptionAttribute("Sets material (PhysicMaterial) property of Collider")]
public class CollidermaterialSet : LogicBlock {
	/// <summary>
	/// Target of the set; In reads it with an as cast, so an input holding some other type is
	/// handled exactly like a missing collider.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	/// <summary>
	/// Handed to the material setter as is; In casts it explicitly, so a null here is accepted and
	/// assigned as null.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name="material")]
	public Variable materialIn;
	/// <summary>
	/// Echoes the input collider after a successful set, so a following block can keep working on
	/// the same object without a separate wire to the original source.
	/// </summary>
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderOut;
	/// <summary>
	/// Written only on the failure path; a successful run leaves in place any text from an earlier
	/// failed run.
	/// </summary>
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Registers both exits that In can fire; In refers to "Error" by its string name, so that name
	/// must stay identical in both places.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	/// <summary>
	/// The null test is computed once into hasCollider and both branches read that flag, so the
	/// collider is checked a single time per entry.
	/// </summary>
	[EntryTriggerAttribute]
	public void In() {
		// as yields null instead of throwing when the input holds a non-Collider value, which
		// folds a wrong-type input into the "Collider is NULL" path.
		var collider = ColliderIn.Value as UnityEngine.Collider;
		// Comparing against null typed as UnityEngine.Object goes through Unity's overloaded
		// equality operator, so a Collider whose native object has been destroyed also counts as
		// missing, not only a C# null reference.
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		// Stored before the trigger fires, so blocks wired to "Error" can already read the message
		// when they run.
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		// Runs only when the error branch above did not.
		if(hasCollider) {
		// The explicit cast throws InvalidCastException if the input holds an object of another
		// type, and that happens after the collider check has passed; a null input passes through
		// the cast and is assigned.
		collider.material = (UnityEngine.PhysicMaterial) materialIn.Value;
		// Set only after the property write returns, so downstream blocks receive the collider
		// already carrying the new material.
		ColliderOut.Value = collider;
		// Success uses the parameterless overload, in contrast to the named "Error" call above.
		ActivateTrigger();
		}
	}
} // class CollidermaterialSet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>Return sharedMaterial (PhysicMaterial) property of Collider</summary>
[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return sharedMaterial (PhysicMaterial) property of Collider")]
public class CollidersharedMaterialGet : LogicBlock {
	/// <summary>
	/// Same input contract as the setter blocks: anything other than a live Collider sends
	/// execution to "Error" and leaves the output untouched.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	/// <summary>
	/// Receives whatever the property returns, null included; the block adds no check of its own on
	/// the result.
	/// </summary>
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.PhysicMaterial), Name="sharedMaterial")]
	public Variable sharedmaterialOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Both exits are registered even though each run fires only one of them, so graphs can wire
	/// the success and failure paths separately.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		// Uses the same Unity-aware comparison as the other blocks, so a destroyed collider is
		// rejected here as well.
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// sharedMaterial returns the PhysicMaterial the collider references rather than a
		// per-collider instance, so editing the object read here changes it for every collider
		// that uses it.
		sharedmaterialOut.Value = collider.sharedMaterial;
		// Fired after the output is stored, so the next block reads the fresh value.
		ActivateTrigger();
		}
	}
} // class CollidersharedMaterialGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>Sets sharedMaterial (PhysicMaterial) property of Collider</summary>
[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/Collider", ParentName = "Collider Set")]
[VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (PhysicMaterial) property of Collider")]
public class CollidersharedMaterialSet : LogicBlock {
	/// <summary>
	/// As in the material setter, the collider is checked before the material input is read or
	/// cast.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	/// <summary>
	/// Passed to the sharedMaterial setter; a null value clears the collider's reference instead of
	/// being rejected.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name="sharedMaterial")]
	public Variable sharedMaterialIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Same two exits as the other blocks; the success path relies on the parameterless
	/// ActivateTrigger overload rather than naming a trigger.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		// A wrong-type input becomes null here and takes the error branch, the same as an empty
		// input.
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		// This branch and the error branch above are mutually exclusive, and exactly one output
		// trigger fires per entry.
		if(hasCollider) {
		// The cast behaves as in the material setter: a null passes and is assigned, while an
		// object of another type throws before ColliderOut is updated or any trigger fires.
		collider.sharedMaterial = (UnityEngine.PhysicMaterial) sharedMaterialIn.Value;
		// Passes the same collider through, so chained set blocks act on one object in order.
		ColliderOut.Value = collider;
		ActivateTrigger();
		}
	}
} // class CollidersharedMaterialSet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>Return bounds (Bounds) property of Collider</summary>
[VisualLogicBlockAttribute("bounds", "UnityEngine/Collider", ParentName = "Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of Collider")]
public class ColliderboundsGet : LogicBlock {
	/// <summary>
	/// Source collider for the bounds query; only a live Collider reaches the read in In.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	public Variable boundsOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		// The input is read fresh on every entry, so the block reports the bounds of whichever
		// collider is wired in at that moment.
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Bounds is a struct, so the output holds a copy taken at this moment; moving or resizing
		// the collider afterwards does not change it, and the block must run again to refresh the
		// value.
		boundsOut.Value = collider.bounds;
		// No other exit follows, so a caller sees exactly one trigger per run on this path.
		ActivateTrigger();
		}
	}
} // class ColliderboundsGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return transform (Transform) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("transform", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Collider")]
public class CollidertransformGet : LogicBlock {
	/// <summary>
	/// The class carries the Obsolete attribute, so referring to this block type from C# code
	/// produces a compiler warning.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
	public Variable transformOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		// A destroyed collider fails this test, so transform is never read from a dead component.
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Component.transform gives the Transform of the GameObject the collider is attached to.
		transformOut.Value = collider.transform;
		ActivateTrigger();
		}
	}
} // class CollidertransformGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return rigidbody (Rigidbody) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Collider")]
public class ColliderrigidbodyGet : LogicBlock {
	/// <summary>
	/// The class is marked Obsolete and is grouped under the inherited getters by its ParentName.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
	public Variable rigidbodyOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The returned value goes to the output as is, null included; the block does not check it.
		rigidbodyOut.Value = collider.rigidbody;
		ActivateTrigger();
		}
	}
} // class ColliderrigidbodyGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>Return rigidbody2D (Rigidbody2D) property of Collider</summary>
[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of Collider")]
public class Colliderrigidbody2DGet : LogicBlock {
	/// <summary>
	/// Grouped with the inherited getters but, unlike the neighbouring blocks in that group, it
	/// carries no Obsolete attribute, so referring to it raises no compiler warning.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
	public Variable rigidbody2dOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The result is stored without a null check, so a null result still takes the success
		// exit.
		rigidbody2dOut.Value = collider.rigidbody2D;
		ActivateTrigger();
		}
	}
} // class Colliderrigidbody2DGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return camera (Camera) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("camera", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Collider")]
public class CollidercameraGet : LogicBlock {
	/// <summary>
	/// Source collider for the camera read; a wrong-type or destroyed input takes the error path.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	public Variable cameraOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Whatever the property returns is forwarded, and the success trigger fires even when that
		// value is null.
		cameraOut.Value = collider.camera;
		ActivateTrigger();
		}
	}
} // class CollidercameraGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return light (Light) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("light", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return light (Light) property of Collider")]
public class ColliderlightGet : LogicBlock {
	/// <summary>
	/// Input rules match the other getters: only a live Collider reaches the property read.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Light), Name="light")]
	public Variable lightOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// A null result is forwarded unchanged and still takes the success exit.
		lightOut.Value = collider.light;
		ActivateTrigger();
		}
	}
} // class ColliderlightGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return animation (Animation) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("animation", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Collider")]
public class CollideranimationGet : LogicBlock {
	/// <summary>
	/// Like the other inherited getters, this class is marked Obsolete.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
	public Variable animationOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Read only after the live-collider check, so the property is never accessed on a
		// destroyed or null reference.
		animationOut.Value = collider.animation;
		ActivateTrigger();
		}
	}
} // class CollideranimationGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return constantForce (ConstantForce) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("constantForce", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Collider")]
public class ColliderconstantForceGet : LogicBlock {
	/// <summary>
	/// The collider is the only input; the output depends solely on the property read below.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]
	public Variable constantforceOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The value is forwarded without inspection; a null result is not routed to "Error".
		constantforceOut.Value = collider.constantForce;
		ActivateTrigger();
		}
	}
} // class ColliderconstantForceGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return renderer (Renderer) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("renderer", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Collider")]
public class ColliderrendererGet : LogicBlock {
	/// <summary>
	/// A non-Collider input is turned into null by the as cast in In and rejected there.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Renderer), Name="renderer")]
	public Variable rendererOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Success here means only that the collider was live; the renderer output may still be
		// null.
		rendererOut.Value = collider.renderer;
		ActivateTrigger();
		}
	}
} // class ColliderrendererGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return audio (AudioSource) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("audio", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Collider")]
public class CollideraudioGet : LogicBlock {
	/// <summary>
	/// Same entry contract: only a live Collider reaches the read below.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.AudioSource), Name="audio")]
	public Variable audioOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The property value, null included, is stored before the success trigger fires.
		audioOut.Value = collider.audio;
		ActivateTrigger();
		}
	}
} // class CollideraudioGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return guiText (GUIText) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("guiText", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of Collider")]
public class ColliderguiTextGet : LogicBlock {
	/// <summary>
	/// Marked Obsolete like the other inherited getters in this group.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUIText), Name="guiText")]
	public Variable guitextOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// Only the collider is checked; the read value goes out as is.
		guitextOut.Value = collider.guiText;
		ActivateTrigger();
		}
	}
} // class ColliderguiTextGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return networkView (NetworkView) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("networkView", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of Collider")]
public class CollidernetworkViewGet : LogicBlock {
	/// <summary>
	/// The error message is the same fixed text for a null, destroyed or wrong-type input.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.NetworkView), Name="networkView")]
	public Variable networkviewOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// No check on the result; a null networkView still leads to the success exit.
		networkviewOut.Value = collider.networkView;
		ActivateTrigger();
		}
	}
} // class CollidernetworkViewGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return guiTexture (GUITexture) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("guiTexture", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of Collider")]
public class ColliderguiTextureGet : LogicBlock {
	/// <summary>
	/// Input is validated in In before any property read.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUITexture), Name="guiTexture")]
	public Variable guitextureOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The value read is forwarded unchanged, and success fires regardless of whether it is
		// null.
		guitextureOut.Value = collider.guiTexture;
		ActivateTrigger();
		}
	}
} // class ColliderguiTextureGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks


namespace Obvobex.Elrivik.UnityEngineBlocks {

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


/// <summary>
/// Return collider (Collider) property of Collider
/// [OBSOLETED]
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("collider", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of Collider")]
public class CollidercolliderGet : LogicBlock {
	/// <summary>
	/// Input collider; the block returns the collider property read from this same object.
	/// </summary>
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.Collider), Name="Collider")]
	public Variable ColliderIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Collider), Name="collider")]
	public Variable colliderOut;
	[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute]
	public void In() {
		var collider = ColliderIn.Value as UnityEngine.Collider;
		var hasCollider = collider != (null as UnityEngine.Object);
		if(!hasCollider) {
		errorMessage.Value = "Collider is NULL";
		ActivateTrigger("Error");
		}
		if(hasCollider) {
		// The result is passed through as returned, with no further null check.
		colliderOut.Value = collider.collider;
		// Fired last, after the output is written, matching every other block here.
		ActivateTrigger();
		}
	}
} // class CollidercolliderGet
} // namespace Obvobex.Elrivik.UnityEngineBlocks
