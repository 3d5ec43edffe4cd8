/*
 * Exposes single ParticleSystemRenderer properties to a visual logic graph, with one LogicBlock
 * class for each read or write. Every block follows the same path when its In entry trigger fires.
 * It takes the renderer from its input Variable. If the renderer is missing, it writes a fixed
 * text to the Error Message output and fires Error. Otherwise a Get block copies the property into
 * its output Variable, while a Set block casts its input Variable to the property's type, assigns
 * it and passes the same renderer on. The blocks keep no state beyond their Variables and share
 * nothing with each other.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region ParticleSystemRenderer

	#region cameraVelocityScale

	#region Set
	/// <summary>
	/// Listed under the ParticleSystemRenderer Set group. The description names the type, Single,
	/// which is the float the input is unboxed to in In.
	/// </summary>
	[VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets cameraVelocityScale (Single) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderercameraVelocityScaleSet : LogicBlock
	{
		/// <summary>
		/// Must hold the renderer instance. The as cast in In treats a missing value and a value of
		/// any other type the same way, as null.
		/// </summary>
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Must hold a boxed float, because the (float) cast is an unboxing. A boxed int such as 2
		/// or a double such as 2.0 throws InvalidCastException instead of converting, and null
		/// throws NullReferenceException.
		/// </summary>
		public Variable cameraVelocityScaleIn;
		/// <summary>
		/// Receives the same renderer that came in, after the write, so a further Set block can be
		/// chained onto it.
		/// </summary>
		public Variable ParticleSystemRendererOut;
		/// <summary>
		/// Written only on the failure path. A successful run leaves whatever text an earlier
		/// failure put here.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		/// <summary>
		/// Registers the two output pins that In fires: Exit, and Error for a missing renderer.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		/// <summary>
		/// Runs once per activation of the entry pin. It either reports an error or performs the
		/// write, never both.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			#region Constants

			// The as cast yields null both for an empty input and for an object that is not a
			// ParticleSystemRenderer, so both cases end on the Error path with the same message.
			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			// Unity's overloaded comparison also treats a destroyed renderer as null, so a
			// renderer destroyed earlier in the graph is caught here too.
			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				// Returning right after firing Error leaves the property untouched and the output
				// renderer unset for this run.
				ActivateTrigger("Error");
				return;
			}
			// Reached only with a live renderer, since the null case has already returned.
			if (isNotNull)
			{
				// If the unboxing throws, the exception leaves In before the output is set and
				// before any trigger fires.
				self.cameraVelocityScale = (float)cameraVelocityScaleIn.Value;
				ParticleSystemRendererOut.Value = self;
				// The parameterless call is the success path, as opposed to the named Error
				// trigger above.
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read-only counterpart for maxParticleSize. It needs no value input, only the renderer.
	/// </summary>
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return maxParticleSize (Single) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermaxParticleSizeGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Receives the renderer's current maxParticleSize as a boxed float. It is a snapshot taken
		/// when In runs, so later changes to the renderer do not show here until the block fires
		/// again.
		/// </summary>
		public Variable maxparticlesizeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Nothing is written to the renderer. On success the only change is this output.
				maxparticlesizeOut.Value = self.maxParticleSize;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#endregion

	#region maxParticleSize

	#region Set
	/// <summary>
	/// Write block for maxParticleSize, grouped with the other Set blocks.
	/// </summary>
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets maxParticleSize (Single) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermaxParticleSizeSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Same unboxing rule as the other float input: 0.5f is accepted, while 0.5 stored as a
		/// double throws.
		/// </summary>
		public Variable maxParticleSizeIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The value is assigned as given. This block applies no range check of its own, so
				// a negative number, for example, reaches the renderer unchanged.
				self.maxParticleSize = (float)maxParticleSizeIn.Value;
				// Handing the renderer on lets another Set block write a second property in the
				// same chain.
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the renderer's mesh, which holds a reference type rather than a value.
	/// </summary>
	[VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return mesh (Mesh) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermeshGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Holds the Mesh reference itself, not a copy, so editing that Mesh elsewhere affects what
		/// this renderer draws.
		/// </summary>
		public Variable meshOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// A renderer without a mesh still takes the success path here, because only the
				// renderer itself is checked for null.
				meshOut.Value = self.mesh;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#endregion

	#region mesh

	#region Set
	/// <summary>
	/// Write block for mesh. Its input uses a reference cast rather than an unboxing.
	/// </summary>
	[VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets mesh (Mesh) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermeshSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Must hold a Mesh or nothing. The reference cast lets null through, which clears the
		/// renderer's mesh, while any other object type throws InvalidCastException.
		/// </summary>
		public Variable meshIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Unlike the value-type Set blocks, a null input here is not an error and is
				// assigned as is.
				self.mesh = (Mesh)meshIn.Value;
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// This block and those after it are grouped under the [Inherited] parent name. They wrap
	/// properties that ParticleSystemRenderer takes from its Renderer base class. This property is
	/// read-only, so it has only a Get block.
	/// </summary>
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Unlike the outputs of the earlier blocks, this one declares its bool type and pin name
		/// through the Parameter attribute.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// True once Unity has combined this renderer into a static batch. The block only
				// reports the flag.
				ispartofstaticbatchOut.Value = self.isPartOfStaticBatch;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the matrix that maps world space into this renderer's local space.
	/// </summary>
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Matrix4x4 is a struct, so the Variable holds a boxed copy taken when In runs. Moving the
		/// object later does not change it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Unity returns the inverse of localToWorldMatrix here, so multiplying the outputs
				// of this block and the next gives identity, up to float rounding.
				worldtolocalmatrixOut.Value = self.worldToLocalMatrix;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the local-to-world matrix, the counterpart of the block above.
	/// </summary>
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// A point at the local origin (0,0,0), transformed by this matrix, lands at the
				// object's world position.
				localtoworldmatrixOut.Value = self.localToWorldMatrix;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the renderer's own enabled flag.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererenabledGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Reports only the renderer's own flag. A renderer whose GameObject is inactive
				// can still read true here.
				enabledOut.Value = self.enabled;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Set
	/// <summary>
	/// Write block for enabled, taking a bool input pin.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererenabledSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// The bool unboxing cast throws NullReferenceException on an empty input rather than
		/// treating it as false.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// This writes to the renderer only. Setting false stops drawing but is not a
				// change to the ParticleSystem component.
				self.enabled = (bool)enabledIn.Value;
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the castShadows flag.
	/// </summary>
	[VisualLogicBlock("castShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderercastShadowsGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The bool is boxed into the output. It is a copy, so toggling the renderer later
				// does not change it.
				castshadowsOut.Value = self.castShadows;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Set
	/// <summary>
	/// Write block for castShadows, with a bool input pin.
	/// </summary>
	[VisualLogicBlock("castShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderercastShadowsSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "castShadows")]
		public Variable castShadowsIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// True turns on shadow casting for this renderer. A non-bool input throws
				// InvalidCastException before any trigger fires.
				self.castShadows = (bool)castShadowsIn.Value;
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for receiveShadows, which follows the same pattern as castShadows.
	/// </summary>
	[VisualLogicBlock("receiveShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererreceiveShadowsGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Copies the flag that says whether shadows from other objects are drawn on these
				// particles.
				receiveshadowsOut.Value = self.receiveShadows;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Set
	/// <summary>
	/// Write block for receiveShadows.
	/// </summary>
	[VisualLogicBlock("receiveShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of ParticleSystemRenderer")]
	public class ParticleSystemRendererreceiveShadowsSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Same bool unboxing rule as the other bool Set blocks: an empty or non-bool value throws
		/// instead of reaching the Error pin.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "receiveShadows")]
		public Variable receiveShadowsIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Assigned straight to the renderer. The error message is left unchanged on this
				// path.
				self.receiveShadows = (bool)receiveShadowsIn.Value;
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for material, which in Unity behaves differently from sharedMaterial below.
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermaterialGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(Material), Name = "material")]
		public Variable materialOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Reading material in Unity gives this renderer its own Material instance, copying
				// the shared one on first access. Even this Get block can therefore change which
				// Material the renderer uses. The sharedMaterial block reads without that effect.
				materialOut.Value = self.material;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Set
	/// <summary>
	/// Write block for material, with a reference-type input.
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderermaterialSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Must hold a Material or nothing. Null passes the reference cast and is assigned to the
		/// renderer.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Material), Name = "material")]
		public Variable materialIn;
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Any other object type in the input throws InvalidCastException here, after the
				// renderer check has already passed.
				self.material = (Material)materialIn.Value;
				ParticleSystemRendererOut.Value = self;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#region Get
	/// <summary>
	/// Read block for the Material the renderer shares with others.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of ParticleSystemRenderer")]
	public class ParticleSystemRenderersharedMaterialGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#region Setup Outputs

		public override void OnInitializeDefaultData()
		{
			//Binding and initializing output trigger pins

			//Regular output triggers
			RegisterOutputTrigger("Exit");

			//Error output triggers
			RegisterOutputTrigger("Error");
		}

		#endregion 


		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			#region Constants

			var self = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			#endregion

			#region Logic and Activation

			bool isNotNull = (self != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Returns the shared Material without creating a copy. Changing that Material
				// later affects every renderer that uses it.
				sharedmaterialOut.Value = self.sharedMaterial;
				ActivateTrigger();
				return;
			}

			#endregion
		}

		#endregion
	}
	#endregion

	#endregion

	#endregion

}

//END OF NAMESPACE
