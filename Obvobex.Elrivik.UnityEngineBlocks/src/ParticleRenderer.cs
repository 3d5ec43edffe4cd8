/*
 * Exposes the properties of a Unity ParticleRenderer as visual logic blocks, with one Get block
 * and one Set block for each property, each a LogicBlock subclass with a single entry trigger.
 * Each block reads the renderer from ParticleRendererIn. If that input is null or not a
 * ParticleRenderer, it puts a fixed message in errorMessage and fires Error; otherwise it touches
 * exactly one property. Get blocks copy the property into their output variable. Set blocks cast
 * the input value to the property's type, write it, and forward the same renderer through
 * ParticleRendererOut so Set blocks can be chained.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Get block for lengthScale. On entry it either fills lengthscaleOut and fires the unnamed
	/// success trigger, or fires Error without touching that output.
	/// </summary>
	[VisualLogicBlock("lengthScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return lengthScale (Single) property of ParticleRenderer")]
	public class ParticleRendererlengthScaleGet : LogicBlock
	{
		/// <summary>
		/// Input and output slots. The output keeps whatever it held before a call that takes the
		/// Error path, because only the success branch writes it.
		/// </summary>
		public Variable ParticleRendererIn;public Variable lengthscaleOut;
		/// <summary>
		/// Receives the text "ParticleRenderer is NULL" whenever the input check fails, overwriting
		/// any earlier text. A successful run leaves it unchanged, so an old message can remain
		/// after a later success.
		/// </summary>
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two named outputs the block can fire. The failure branch in In activates
		/// the "Error" name registered here.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both when the variable holds null and when it holds an
			// object of another type, so a miswired input takes the same Error path as an empty
			// one. Because ParticleRenderer is a UnityEngine.Object, Unity's overloaded != also
			// treats a destroyed renderer as null here.
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				// Returning right after firing Error stops the success trigger from firing for the
				// same call.
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// A Single is a value type, so this stores the value as it is when the entry
				// trigger runs. Later changes to the renderer are not seen until the block runs
				// again.
				lengthscaleOut.Value = particleRenderer.lengthScale;
				// Unlike the Error branch, no trigger name is passed here; this is the block's
				// success exit.
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for lengthScale. It assigns the property from lengthScaleIn and then forwards the
	/// renderer.
	/// </summary>
	[VisualLogicBlock("lengthScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets lengthScale (Single) property of ParticleRenderer")]
	public class ParticleRendererlengthScaleSet : LogicBlock
	{
		/// <summary>
		/// ParticleRendererOut receives the same instance that was just modified, not a new one, so
		/// downstream blocks see the updated lengthScale.
		/// </summary>
		public Variable ParticleRendererIn;public Variable lengthScaleIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				// Same text as the Get blocks, so the message alone does not tell a failed Get
				// from a failed Set.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// The explicit cast to Single throws if lengthScaleIn holds null or a value that
				// cannot be cast to Single. The exception leaves In before ParticleRendererOut is
				// written or any trigger fires, so neither the success exit nor Error runs.
				particleRenderer.lengthScale = (System.Single)lengthScaleIn.Value;
                                // Written only after the property assignment returns, so a failed
                                // assignment never forwards the renderer.
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for velocityScale. It uses the same input check and exits as the lengthScale
	/// getter and writes velocityscaleOut only on success.
	/// </summary>
	[VisualLogicBlock("velocityScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return velocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderervelocityScaleGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable velocityscaleOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Example: a renderer whose velocityScale is 0.5 puts 0.5 in velocityscaleOut, and
				// then the success exit fires.
				velocityscaleOut.Value = particleRenderer.velocityScale;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for velocityScale. The new value comes from velocityScaleIn and is applied before
	/// the renderer is forwarded.
	/// </summary>
	[VisualLogicBlock("velocityScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets velocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderervelocityScaleSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable velocityScaleIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// A Single such as 2.0 stored in velocityScaleIn is written as it stands. A value
				// that cannot be cast to Single aborts the call before any output or trigger.
				particleRenderer.velocityScale = (System.Single)velocityScaleIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for cameraVelocityScale, with the same Error handling as the other getters.
	/// </summary>
	[VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return cameraVelocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderercameraVelocityScaleGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable cameravelocityscaleOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Read only after the input check has passed, so the property is never read on a
				// null reference.
				cameravelocityscaleOut.Value = particleRenderer.cameraVelocityScale;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for cameraVelocityScale. It forwards the modified renderer on success.
	/// </summary>
	[VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets cameraVelocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderercameraVelocityScaleSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable cameraVelocityScaleIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Order matters: the cast and assignment run first, and only if both succeed is
				// the renderer forwarded and the success trigger fired.
				particleRenderer.cameraVelocityScale = (System.Single)cameraVelocityScaleIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for maxParticleSize.
	/// </summary>
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return maxParticleSize (Single) property of ParticleRenderer")]
	public class ParticleRenderermaxParticleSizeGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable maxparticlesizeOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Copies the current Single value into maxparticlesizeOut, which the next block
				// reads after the success trigger.
				maxparticlesizeOut.Value = particleRenderer.maxParticleSize;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for maxParticleSize.
	/// </summary>
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets maxParticleSize (Single) property of ParticleRenderer")]
	public class ParticleRenderermaxParticleSizeSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable maxParticleSizeIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Needs a value in maxParticleSizeIn that can be cast to Single. Null or a
				// mismatched value throws before anything is forwarded.
				particleRenderer.maxParticleSize = (System.Single)maxParticleSizeIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for uvAnimationXTile, an Int32 property, unlike the Single properties above.
	/// </summary>
	[VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return uvAnimationXTile (Int32) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationXTileGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvanimationxtileOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Example: a renderer with uvAnimationXTile of 4 puts 4 into uvanimationxtileOut.
				uvanimationxtileOut.Value = particleRenderer.uvAnimationXTile;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for uvAnimationXTile. The input must hold a value castable to Int32 rather than
	/// Single.
	/// </summary>
	[VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets uvAnimationXTile (Int32) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationXTileSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvAnimationXTileIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// With the Int32 value 4 in uvAnimationXTileIn, the property becomes 4 and the
				// renderer is forwarded. Null or a value that cannot be cast to Int32 makes the
				// cast throw, and no trigger fires.
				particleRenderer.uvAnimationXTile = (System.Int32)uvAnimationXTileIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for uvAnimationYTile, the Int32 counterpart of the X tile getter.
	/// </summary>
	[VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return uvAnimationYTile (Int32) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationYTileGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvanimationytileOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Stored as an Int32 value in uvanimationytileOut.
				uvanimationytileOut.Value = particleRenderer.uvAnimationYTile;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for uvAnimationYTile.
	/// </summary>
	[VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets uvAnimationYTile (Int32) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationYTileSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvAnimationYTileIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Same Int32 cast rule as the X tile setter: only values castable to Int32 get
				// past this line.
				particleRenderer.uvAnimationYTile = (System.Int32)uvAnimationYTileIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for uvAnimationCycles, a Single property.
	/// </summary>
	[VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return uvAnimationCycles (Single) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationCyclesGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvanimationcyclesOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Copied into uvanimationcyclesOut before the success trigger, so blocks wired to
				// that exit read the fresh value.
				uvanimationcyclesOut.Value = particleRenderer.uvAnimationCycles;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for uvAnimationCycles.
	/// </summary>
	[VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets uvAnimationCycles (Single) property of ParticleRenderer")]
	public class ParticleRendereruvAnimationCyclesSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvAnimationCyclesIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// The cast to Single must succeed before the renderer is forwarded. For example,
				// 3.0 written here is what a later uvAnimationCycles Get returns.
				particleRenderer.uvAnimationCycles = (System.Single)uvAnimationCyclesIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for the maxPartileSize property, used under that exact name.
	/// </summary>
	[VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return maxPartileSize (Single) property of ParticleRenderer")]
	public class ParticleRenderermaxPartileSizeGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable maxpartilesizeOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Reads maxPartileSize, a different member from maxParticleSize, into
				// maxpartilesizeOut.
				maxpartilesizeOut.Value = particleRenderer.maxPartileSize;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for maxPartileSize.
	/// </summary>
	[VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets maxPartileSize (Single) property of ParticleRenderer")]
	public class ParticleRenderermaxPartileSizeSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable maxPartileSizeIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Assigns maxPartileSize, not maxParticleSize, so this block leaves the value read
				// by the maxParticleSize Get block alone.
				particleRenderer.maxPartileSize = (System.Single)maxPartileSizeIn.Value;
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Get block for uvTiles, whose value is a Rect array rather than a number.
	/// </summary>
	[VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Get")]
	[VisualLogicBlockDescription("Return uvTiles (Rect[]) property of ParticleRenderer")]
	public class ParticleRendereruvTilesGet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvtilesOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// The input check above covers only the renderer; this array value goes into
				// uvtilesOut with no check of its own.
				uvtilesOut.Value = particleRenderer.uvTiles;
				ActivateTrigger();
            }

		}
	}
	/// <summary>
	/// Set block for uvTiles. It takes a Rect array from uvTilesIn.
	/// </summary>
	[VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", 
	 ParentName= "ParticleRenderer Set")]
	[VisualLogicBlockDescription("Sets uvTiles (Rect[]) property of ParticleRenderer")]
	public class ParticleRendereruvTilesSet : LogicBlock
	{
		public Variable ParticleRendererIn;public Variable uvTilesIn;public Variable ParticleRendererOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			var isNotNull = particleRenderer != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            if (isNotNull)
            {
				// Because Rect[] is a reference type, a null in uvTilesIn casts to a null array
				// instead of throwing, unlike the Single and Int32 setters. A value of any other
				// type still makes the cast throw.
				particleRenderer.uvTiles = (UnityEngine.Rect[])uvTilesIn.Value;
                                // Forwarded only after the array assignment returns, matching the
                                // order used by every other Set block.
                                ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
            }

		}
	}
}
