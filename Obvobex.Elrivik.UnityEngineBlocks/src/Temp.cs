/*
 * Wraps single UnityEngine calls as visual logic blocks. Each class is a LogicBlock whose public
 * Variable fields act as its ports, whose OnInitializeDefaultData registers named output triggers,
 * and whose In entry trigger does the work. In reads the target object from Variable.Value with an
 * as cast. If that gives null, In writes a text to errorMessage, fires Error and returns.
 * Otherwise it makes one call, property read or property write, copies results into output
 * Variables and then fires a trigger. The enumeration block instead compares two values and picks
 * its trigger by the outcome; no block shares state with another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Calls BroadcastMessage with only a method name on the renderer in ParticleSystemRendererIn, then
/// passes both the name and the renderer on to its outputs.
/// </summary>
[VisualLogicBlockDescription("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
[Obsolete]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
public class ParticleSystemRendererBroadcastMessageDo2 : LogicBlock
{
	/// <summary>
	/// Holds the target renderer; In reads it with an as cast, so a value of any other type is
	/// treated the same as null.
	/// </summary>
	public Variable ParticleSystemRendererIn;
	/// <summary>
	/// Written only on the Error path, so a successful run leaves whatever text this held from an
	/// earlier run.
	/// </summary>
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	/// <summary>
	/// Receives the same object that methodNameIn held, copied only after the broadcast has
	/// returned.
	/// </summary>
	[Parameter(VariableType.Out, typeof(string), Name="methodName")]
	public Variable methodNameOut;
	/// <summary>
	/// Set to the renderer after the call, so the instance that was messaged can be handed to the
	/// next block.
	/// </summary>
	public Variable result;

	/// <summary>
	/// Registers Exit and Error as output triggers; In fires Error by name when the instance is
	/// missing and uses the parameterless ActivateTrigger after a successful call.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	/// <summary>
	/// Entry point run when the block is triggered; the order is check instance, call, copy
	/// outputs, then fire.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Access the Instance variable
		UnityEngine.ParticleSystemRenderer  instance = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		
		// The variable is typed as a UnityEngine type, so this uses UnityEngine.Object's
		// overloaded equality and a destroyed renderer also takes the Error branch.
		if(instance == null) {
			errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
			// The message is stored before Error fires, so it already holds the text when the
			// trigger is activated.
			ActivateTrigger("Error");
			// Returning here keeps BroadcastMessage and the output writes from running on a null
			// instance.
			return;
		}
		
		
		// Call the function
		instance.BroadcastMessage ((System.String)methodNameIn.Value);
		// Set output variables
		methodNameOut.Value = methodNameIn.Value;
		// Outputs are written before ActivateTrigger is called, so they already hold this run's
		// values when the trigger is fired.
		result.Value = instance;
		ActivateTrigger();
	}
};

/// <summary>
/// Same as the one-argument broadcast block, but also takes a SendMessageOptions value, passes it
/// to the call and echoes it to optionsOut.
/// </summary>
[Obsolete]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
[VisualLogicBlockDescription("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
public class ParticleSystemRendererBroadcastMessageDo3 : LogicBlock
{
	public Variable ParticleSystemRendererIn;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Out, typeof(string), Name="methodName")]
	public Variable methodNameOut;
	/// <summary>
	/// Unboxed to SendMessageOptions in In; a null here throws NullReferenceException after the
	/// instance check, so neither trigger fires and no output is written.
	/// </summary>
	[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
	public Variable optionsIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
	public Variable optionsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the Instance variable
		UnityEngine.ParticleSystemRenderer  instance = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		
		// A null or wrong-typed instance is caught before either input is cast, so a bad
		// methodName or options value is never read on this path.
		if(instance == null) {
			errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		
		// Call the function
		instance.BroadcastMessage ((System.String)methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
		// Set output variables
		methodNameOut.Value = methodNameIn.Value;
		// Gets the input object itself, not the value after the SendMessageOptions cast.
		optionsOut.Value = optionsIn.Value;
		result.Value = instance;
		// Fired only after all three outputs have been written.
		ActivateTrigger();
	}
};

/// <summary>
/// Reads the renderer's instance ID and returns it through result, with the same null check and
/// Error path as the broadcast blocks.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("ParticleSystemRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
[VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
public class ParticleSystemRendererGetInstanceIDDo : LogicBlock
{
	public Variable ParticleSystemRendererIn;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	/// <summary>
	/// Holds the int from GetInstanceID, boxed into Variable.Value.
	/// </summary>
	[Parameter(VariableType.Out, typeof(int), Name="result")]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the Instance variable
		UnityEngine.ParticleSystemRenderer  instance = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		
		// Both a null input and a value that is not a ParticleSystemRenderer end up here, because
		// the as cast yields null for either.
		if(instance == null) {
			errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		
		// Call the function
		result.Value = instance.GetInstanceID ();
		// Reached only when result holds the ID of a live instance.
		ActivateTrigger();
	}
};



// Enumeration Do
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ParticleRenderMode", ParentName="ParticleRenderMode Do")]
[VisualLogicBlockDescription("Compares the two ParticleRenderMode enumerations")]
public class ParticleRenderModeCompareDo : LogicBlock
{
	/// <summary>
	/// Both operands are unboxed to ParticleRenderMode in In; a null in either throws
	/// NullReferenceException before result is written and before any trigger fires.
	/// </summary>
	public Variable lhs;
	public Variable rhs;
	[Parameter(VariableType.Out, typeof(bool), Name="result")]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		// Registers TRUE and FALSE; In fires FALSE by name on a mismatch and uses the
		// parameterless ActivateTrigger on a match.
		base.RegisterOutputTrigger("TRUE");
		base.RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
		// Compares unboxed enum values rather than object references, so two separate boxed
		// objects that hold the same ParticleRenderMode member give true.
		result.Value = (UnityEngine.ParticleRenderMode)lhs.Value == (UnityEngine.ParticleRenderMode)rhs.Value;
		
		// Reads the boxed bool back from result to choose the branch, so result already holds the
		// outcome when either trigger fires.
		if((bool)result.Value)
			ActivateTrigger();
		else
			ActivateTrigger("FALSE");
	}
};




/// <summary>
/// Reads OcclusionArea.center into centerOut, or fires Error when the area input is missing or of
/// another type.
/// </summary>
[VisualLogicBlockDescription("Return center (Vector3) property of OcclusionArea")]
[VisualLogicBlock("center", "UnityEngine/OcclusionArea", ParentName="OcclusionArea Get")]
public class OcclusionAreacenterGet : LogicBlock
{
	/// <summary>
	/// Read with an as cast in In, so only an OcclusionArea passes the check.
	/// </summary>
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name="center")]
	public Variable centerOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		// The flag is tested twice; the early return means the second test is always true when it
		// is reached.
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the center variable
		

			if(valid) {
				// Vector3 is a struct, so centerOut gets a boxed copy, and later changes to the
				// area's center do not alter it.
				centerOut.Value = instance.center;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Writes centerIn into OcclusionArea.center and passes the same area on through OcclusionAreaOut.
/// </summary>
[VisualLogicBlock("center", "UnityEngine/OcclusionArea", ParentName="OcclusionArea Set")]
[VisualLogicBlockDescription("Sets center (Vector3) property of OcclusionArea")]
public class OcclusionAreacenterSet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name="center")]
	public Variable centerIn;
	/// <summary>
	/// Holds the area that was changed, so further blocks can keep working on the same object.
	/// </summary>
	public Variable OcclusionAreaOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		// The null check runs before centerIn is read, so a missing area never causes the Vector3
		// unbox.
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		
		// The Vector3 unbox throws NullReferenceException if centerIn holds null; the property is
		// then left unchanged, OcclusionAreaOut is not set and no trigger fires.
		if(valid) {
			// Set the variable
			instance.center = (UnityEngine.Vector3)centerIn.Value;
			// Set only after the write succeeds, so downstream blocks see the area with its new
			// center.
			OcclusionAreaOut.Value = instance;
			ActivateTrigger();
		}
	}
};

/// <summary>
/// Reads OcclusionArea.size into sizeOut, following the same null check and Error path as the
/// center getter.
/// </summary>
[VisualLogicBlockDescription("Return size (Vector3) property of OcclusionArea")]
[VisualLogicBlock("size", "UnityEngine/OcclusionArea", ParentName="OcclusionArea Get")]
public class OcclusionAreasizeGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name="size")]
	public Variable sizeOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the size variable
		

			if(valid) {
				// Like center, the size vector is boxed as a copy taken at this moment.
				sizeOut.Value = instance.size;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Writes sizeIn into OcclusionArea.size and passes the area on; the write goes through before
/// OcclusionAreaOut is set and the trigger fires.
/// </summary>
[VisualLogicBlock("size", "UnityEngine/OcclusionArea", ParentName="OcclusionArea Set")]
[VisualLogicBlockDescription("Sets size (Vector3) property of OcclusionArea")]
public class OcclusionAreasizeSet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name="size")]
	public Variable sizeIn;
	public Variable OcclusionAreaOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		
		// A null in sizeIn makes the unbox throw, so the area keeps its old size and no trigger
		// fires.
		if(valid) {
			// Set the variable
			instance.size = (UnityEngine.Vector3)sizeIn.Value;
			// Gets the same object that came in, now holding the new size.
			OcclusionAreaOut.Value = instance;
			ActivateTrigger();
		}
	}
};

/// <summary>
/// Reads the transform that the OcclusionArea inherits from Component and outputs it.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return transform (Transform) property of OcclusionArea")]
[VisualLogicBlock("transform", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionAreatransformGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name="transform")]
	public Variable transformOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the transform variable
		

			if(valid) {
				// Only the area is checked for null; the returned reference is stored as it is.
				transformOut.Value = instance.transform;
				ActivateTrigger();
				return;
			}
	}
};


/// <summary>
/// Reads the inherited rigidbody accessor of the OcclusionArea into rigidbodyOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of OcclusionArea")]
[VisualLogicBlock("rigidbody", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionArearigidbodyGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
	public Variable rigidbodyOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the rigidbody variable
		

			if(valid) {
				// The returned reference is stored without a null check, so Exit can fire with a
				// null output.
				rigidbodyOut.Value = instance.rigidbody;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Reads the inherited rigidbody2D accessor into rigidbody2dOut, with the usual Error path for a
/// missing area.
/// </summary>
[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of OcclusionArea")]
[VisualLogicBlock("rigidbody2D", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionArearigidbody2DGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
	public Variable rigidbody2dOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the rigidbody2D variable
		

			if(valid) {
				// Stores whatever rigidbody2D returns; no check is made on that value.
				rigidbody2dOut.Value = instance.rigidbody2D;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Reads the inherited camera accessor of the OcclusionArea into cameraOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return camera (Camera) property of OcclusionArea")]
[VisualLogicBlock("camera", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionAreacameraGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	/// <summary>
	/// Receives the value returned by the camera accessor in In.
	/// </summary>
	public Variable cameraOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the camera variable
		

			if(valid) {
				cameraOut.Value = instance.camera;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Reads the inherited light accessor of the OcclusionArea into lightOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return light (Light) property of OcclusionArea")]
[VisualLogicBlock("light", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionArealightGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name="light")]
	public Variable lightOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the light variable
		

			if(valid) {
				// The accessor result is stored without a null check before the trigger fires.
				lightOut.Value = instance.light;
				ActivateTrigger();
				return;
			}
	}
};


/// <summary>
/// Reads the inherited animation accessor of the OcclusionArea into animationOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return animation (Animation) property of OcclusionArea")]
[VisualLogicBlock("animation", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionAreaanimationGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name="animation")]
	public Variable animationOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the animation variable
		

			if(valid) {
				// Stores the accessor's return value as it is, then fires the trigger.
				animationOut.Value = instance.animation;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Reads the inherited constantForce accessor of the OcclusionArea into constantforceOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of OcclusionArea")]
[VisualLogicBlock("constantForce", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionAreaconstantForceGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name="constantForce")]
	public Variable constantforceOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the constantForce variable
		

			if(valid) {
				// Only the area was checked; a null result here still leads to the parameterless
				// trigger.
				constantforceOut.Value = instance.constantForce;
				ActivateTrigger();
				return;
			}
	}
};


/// <summary>
/// Reads the inherited renderer accessor of the OcclusionArea into rendererOut.
/// </summary>
[VisualLogicBlockDescription("Return renderer (Renderer) property of OcclusionArea")]
[VisualLogicBlock("renderer", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
[Obsolete]
public class OcclusionArearendererGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name="renderer")]
	public Variable rendererOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the renderer variable
		

			if(valid) {
				// The renderer reference is written before the trigger fires, so it is in place
				// when the trigger is activated.
				rendererOut.Value = instance.renderer;
				ActivateTrigger();
				return;
			}
	}
};

/// <summary>
/// Reads the inherited audio accessor of the OcclusionArea into audioOut, firing Error when the
/// area is missing.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return audio (AudioSource) property of OcclusionArea")]
[VisualLogicBlock("audio", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
public class OcclusionAreaaudioGet : LogicBlock
{
	public Variable OcclusionAreaIn;
	[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name="audio")]
	public Variable audioOut;
	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		base.RegisterOutputTrigger("Exit");
		base.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Access the OcclusionArea variable
		UnityEngine.OcclusionArea  instance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
		
		bool valid = instance != null;
		if(!valid) {
			errorMessage.Value = "OcclusionArea is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		// Access the audio variable
		

			if(valid) {
				// Stores the value returned by audio and then fires the parameterless trigger,
				// matching the other getters.
				audioOut.Value = instance.audio;
				ActivateTrigger();
				return;
			}
	}
};
}
