/*
 * Exposes members of Unity's Camera as visual logic blocks, each entered through its In method and
 * talking to the graph only through public Variable fields and named triggers. Get blocks copy one
 * inherited Camera property into an output variable. Set blocks write an input value onto the
 * camera and pass the camera on through CameraOut. Do blocks call a Camera method and echo their
 * arguments back out. Blocks that check the camera register an "Error" trigger, write a message
 * and return when the camera is missing, so each entry fires either the error path or the success
 * path, never both.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region networkView Get
	/// <summary>
	/// Defines a logic block which returns networkView property of CameraComponent.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Camera")]
	[Obsolete]
	public class CameranetworkViewGet : LogicBlock
	{
        /// <summary>
        /// The Camera to read from arrives here; because In casts it with as, a value of any other
        /// type ends on the Error path just like null.
        /// </summary>
        public Variable CameraIn;

		/// <summary>
		/// Receives camera.networkView on success; left untouched when the Error path is taken, so
		/// it may still hold a value from an earlier run.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;

		/// <summary>
		/// Filled only on failure, with a fixed text, so blocks wired to the Error trigger can show
		/// why this block stopped.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named triggers that In uses: "Error" is fired by name, the other path
		/// through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // as yields null instead of throwing when the value is missing or is not a Camera, so
            // both cases reach the same check below.
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			// Camera derives from UnityEngine.Object, whose overloaded != also treats a destroyed
			// camera as null, so a destroyed camera is reported as "Camera is NULL" too.
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				// The return right after firing Error keeps the success trigger from firing in the
				// same call, giving one outgoing trigger per entry.
				ActivateTrigger("Error");
				return;
			}
			
			// The property value is written out as returned, without a check, so a null component
			// reference reaches the output without any error.
			if(notNull){networkviewOut.Value = camera.networkView;
			// Fired only after the output is written, so blocks reading networkviewOut on this
			// trigger see the new value.
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region guiTexture Get
	/// <summary>
	/// Defines a logic block which returns guiTexture property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Camera")]
	[Obsolete]
	public class CameraguiTextureGet : LogicBlock
	{
        /// <summary>
        /// Same contract as the other Get blocks: one camera in, one property value out, and an
        /// error message on a missing camera.
        /// </summary>
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Copied as Unity returns it; this block adds no check of its own beyond the camera
			// itself.
			if(notNull){guitextureOut.Value = camera.guiTexture;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region collider Get
	/// <summary>
	/// Defines a logic block which returns collider property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("collider", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return collider (Collider) property of Camera")]
	[Obsolete]
	public class CameracolliderGet : LogicBlock
	{
        /// <summary>
        /// Input camera; the cast in In sends wrong types and null alike to the Error trigger.
        /// </summary>
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Reads the 3D Collider shortcut; 2D colliders are a separate type and are read by the
			// collider2D block instead.
			if(notNull){colliderOut.Value = camera.collider;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region collider2D Get
	/// <summary>
	/// Defines a logic block which returns collider2D property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Camera")]
	public class Cameracollider2DGet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// Typed as Collider2D, which does not derive from Collider, so this output and the one in
		/// the collider block cannot hold each other's values.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Written only when the camera check passed; the property's own result is not checked.
			if(notNull){collider2dOut.Value = camera.collider2D;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region hingeJoint Get
	/// <summary>
	/// Defines a logic block which returns hingeJoint property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Camera")]
	[Obsolete]
	public class CamerahingeJointGet : LogicBlock
	{
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Copies whatever hingeJoint returns into the output before the success trigger.
			if(notNull){hingejointOut.Value = camera.hingeJoint;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region particleEmitter Get
	/// <summary>
	/// Defines a logic block which returns particleEmitter property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Camera")]
	[Obsolete]
	public class CameraparticleEmitterGet : LogicBlock
	{
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Copies the particleEmitter value as Unity returns it before the success trigger.
			if(notNull){particleemitterOut.Value = camera.particleEmitter;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region particleSystem Get
	/// <summary>
	/// Defines a logic block which returns particleSystem property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Camera")]
	public class CameraparticleSystemGet : LogicBlock
	{
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Copies the particleSystem value as Unity returns it before the success trigger.
			if(notNull){particlesystemOut.Value = camera.particleSystem;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region gameObject Get
	/// <summary>
	/// Defines a logic block which returns gameObject property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Camera")]
	[Obsolete]
	public class CameragameObjectGet : LogicBlock
	{
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Every component belongs to a GameObject, so for a live camera this output receives
			// the object the camera sits on.
			if(notNull){gameobjectOut.Value = camera.gameObject;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region tag Get
	/// <summary>
	/// Defines a logic block which returns tag property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("tag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return tag (String) property of Camera")]
	[Obsolete]
	public class CameratagGet : LogicBlock
	{
        public Variable CameraIn;

		[Parameter(VariableType.Variable, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The tag belongs to the camera's GameObject, so this gives the same string as reading
			// the tag on that GameObject.
			if(notNull){tagOut.Value = camera.tag;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region tag Set
	/// <summary>
	/// Defines a logic block which Sets tag property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("tag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]	
	[VisualLogicBlockDescription("Sets tag (String) property of Camera")]
	[Obsolete]
	public class CameratagSet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// Declared as VariableType.Input, unlike the outputs: In only reads this value and writes
		/// it onto the camera.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		/// <summary>
		/// Receives the same camera after the change, so further Set blocks can be chained from it
		/// without rewiring the original input.
		/// </summary>
		public Variable CameraOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both outgoing triggers; only "Error" is fired by name in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The direct string cast throws InvalidCastException for a non-string value, while a
			// null input is handed to the tag setter as a null string.
			if(notNull){camera.tag = (string)tagIn.Value;
            // Assigned only after the property write returns, so if the cast or setter throws,
            // CameraOut keeps its earlier value and no trigger fires.
            CameraOut.Value = camera;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region name Get
	/// <summary>
	/// Defines a logic block which returns name property of CameraComponent.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return name (String) property of Camera")]
	[Obsolete]
	public class CameranameGet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// Receives the camera's name, which is the name of the GameObject it is attached to.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Component.name reads the GameObject's name, so every component on the same object
			// reports this same string.
			if(notNull){nameOut.Value = camera.name;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region name Set
	/// <summary>
	/// Defines a logic block which Sets name property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("name", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]	
	[VisualLogicBlockDescription("Sets name (String) property of Camera")]
	[Obsolete]	
	public class CameranameSet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// New name to apply; read with a direct string cast in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

		public Variable CameraOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Renaming through a component renames its GameObject, so the hierarchy and every
			// sibling component show the new name.
			if(notNull){camera.name = (string)nameIn.Value;
            CameraOut.Value = camera;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region hideFlags Get
	/// <summary>
	/// Defines a logic block which returns hideFlags property of CameraComponent.
	/// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]	
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Camera")]
	[Obsolete]
	public class CamerahideFlagsGet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// Holds the boxed HideFlags enum; because it is a flags enum, combined values such as
		/// HideInHierarchy together with NotEditable arrive as one value.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Writes the camera's current flags as a boxed enum value; the Error path leaves it
			// unchanged.
			if(notNull){hideflagsOut.Value = camera.hideFlags;
			ActivateTrigger();
			}
		}
	}
	#endregion
	#region hideFlags Set
	/// <summary>
	/// Defines a logic block which Sets hideFlags property of CameraComponent.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]	
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Camera")]
	[Obsolete]
	public class CamerahideFlagsSet : LogicBlock
	{
        public Variable CameraIn;

		/// <summary>
		/// Must hold a boxed HideFlags value, because In unboxes it directly.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable CameraOut;

		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            UnityEngine.Camera camera = CameraIn.Value as UnityEngine.Camera;
			
			bool notNull = camera!= null;
			if(!notNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unboxing to the enum throws NullReferenceException on a null input, before CameraOut
			// is written or any trigger fires.
			if(notNull){camera.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            // Chains the modified camera onward, as in the other Set blocks.
            CameraOut.Value = camera;
			ActivateTrigger();
			}
		}
	}
	#endregion

	#region GetAllCameras Do
	/// <summary>
	/// Defines a logic block which runs the method with similar name and with the same amount of arguements.
	/// </summary>
	[VisualLogicBlock("GetAllCameras", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescription
	(@"Camera.GetAllCameras()

Input parameters:
 - cameras (Camera[])

Output parameters:
 - cameras (Camera[])
 - result (Int32)
")]
	public class CameraGetAllCamerasDo : LogicBlock
	{	
	
		/// <summary>
		/// Must hold a Camera[] allocated by the caller; Unity's GetAllCameras fills this array in
		/// place and does not create a new one.
		/// </summary>
		public Variable camerasIn;
		/// <summary>
		/// Receives the same array reference as camerasIn, now filled, so downstream blocks can
		/// read the cameras from it.
		/// </summary>
		public Variable camerasOut;
		/// <summary>
		/// Holds the count Unity returns, the number of cameras written into the array.
		/// </summary>
		[Parameter(VariableType.Variable, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
            // Example: in a scene with three active cameras and a five-element array, result
            // becomes 3 and the cameras occupy elements 0 to 2.
            result.Value = UnityEngine.Camera.GetAllCameras((UnityEngine.Camera[])camerasIn.Value);
		
			// Copies the reference, not the elements, so camerasIn and camerasOut name one and the
			// same filled array.
			camerasOut.Value = camerasIn.Value;
			
			ActivateTrigger();
			// Runs after the default trigger; it fires the block's custom triggers, which are
			// enabled by GetUseCustomTriggers returning true.
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Opts this block into custom triggers, which In then fires through
		/// ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region SetupCurrent Do
	/// <summary>
	/// Defines a logic block which runs the method with similar name and with the same amount of arguements.
	/// </summary>
	[VisualLogicBlock("SetupCurrent", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescription
	(@"Camera.SetupCurrent()

Input parameters:
 - cur (Camera)

Output parameters:
 - cur (Camera)
")]
	public class CameraSetupCurrentDo : LogicBlock
	{	
	
		/// <summary>
		/// Camera passed to Camera.SetupCurrent; this block has no null check and no Error trigger,
		/// so a bad value shows up as an exception.
		/// </summary>
		public Variable curIn;
		public Variable curOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
            // The direct cast throws InvalidCastException when curIn holds something other than a
            // Camera; a null value is passed on unchanged.
            UnityEngine.Camera.SetupCurrent((UnityEngine.Camera)curIn.Value);
		
			// Echoes the input so later blocks can keep working with the same camera.
			curOut.Value = curIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true makes In fire the custom triggers after the default one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region SetTargetBuffers Do
	/// <summary>
	/// Defines a logic block which runs the method with similar name and with the same amount of arguements.
	/// </summary>
	[VisualLogicBlock("SetTargetBuffers", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescription
	(@"Camera.SetTargetBuffers()

Input parameters:
 - Camera Instance (Camera)
 - colorBuffer (RenderBuffer)
 - depthBuffer (RenderBuffer)

Output parameters:
 - colorBuffer (RenderBuffer)
 - depthBuffer (RenderBuffer)
")]
	public class CameraSetTargetBuffersDo : LogicBlock
	{	
		/// <summary>
		/// The camera whose SetTargetBuffers instance method is called; checked for null before any
		/// buffer is read.
		/// </summary>
		public Variable CameraIn;
		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		/// <summary>
		/// Expected to hold a boxed RenderBuffer; since RenderBuffer is a struct, the cast in In
		/// unboxes it.
		/// </summary>
		public Variable colorBufferIn;
		public Variable colorBufferOut;
		public Variable depthBufferIn;
		public Variable depthBufferOut;
		/// <summary>
		/// Receives the camera itself once the buffers are set, so the instance can be chained
		/// onward.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// As in the Get blocks, both a null value and a value of another type give a null
			// instance here.
			var instance = CameraIn.Value as UnityEngine.Camera;
			if(instance == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		
            // Both unboxing casts throw NullReferenceException on a null input after the camera
            // check has passed, and then no trigger fires.
            instance.SetTargetBuffers((UnityEngine.RenderBuffer)colorBufferIn.Value, (UnityEngine.RenderBuffer)depthBufferIn.Value);
		
			// Output copies of the input values, so the buffers can feed later blocks together
			// with the camera.
			colorBufferOut.Value = colorBufferIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			result.Value = instance;
			
			ActivateTrigger();
		}
	}
	#endregion

	#region SetTargetBuffers 1 Do
	/// <summary>
	/// Defines a logic block which runs the method with similar name and with the same amount of arguements.
	/// </summary>
	[VisualLogicBlock("SetTargetBuffers", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescription
	(@"Camera.SetTargetBuffers()

Input parameters:
 - Camera Instance (Camera)
 - colorBuffer (RenderBuffer[])
 - depthBuffer (RenderBuffer)

Output parameters:
 - colorBuffer (RenderBuffer[])
 - depthBuffer (RenderBuffer)
")]
	public class CameraSetTargetBuffersDo1 : LogicBlock
	{	
		/// <summary>
		/// Same wiring as the single-buffer block, but colorBufferIn holds a RenderBuffer[]; the
		/// two classes match the two overloads of SetTargetBuffers.
		/// </summary>
		public Variable CameraIn;
		[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		/// <summary>
		/// Must hold a RenderBuffer[]; the cast in In is a reference cast, so a null array passes
		/// the cast unchanged.
		/// </summary>
		public Variable colorBufferIn;
		public Variable colorBufferOut;
		public Variable depthBufferIn;
		public Variable depthBufferOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Same null or wrong-type check as the other block, with the same "Camera Instance is
			// NULL" message.
			var instance = CameraIn.Value as UnityEngine.Camera;
			if(instance == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		
            // The array overload binds several color buffers with one shared depth buffer; for
            // example, a two-element array sets two color targets at once.
            instance.SetTargetBuffers((UnityEngine.RenderBuffer[])colorBufferIn.Value, (UnityEngine.RenderBuffer)depthBufferIn.Value);
		
			colorBufferOut.Value = colorBufferIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			// Hands on the camera after the call, matching the single-buffer block.
			result.Value = instance;
			
			ActivateTrigger();
		}
	}
	#endregion

}

#pragma warning restore
