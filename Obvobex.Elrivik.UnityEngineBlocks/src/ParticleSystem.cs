/*
 * Exposes single properties of UnityEngine.ParticleSystem as visual logic blocks, one class for
 * each property read or write, grouped by their ParentName under "ParticleSystem Get" and
 * "ParticleSystem Set". Every block registers the same two output trigger names when its default
 * data is initialized. Its one entry method pulls a particle system out of the input variable.
 * When that fails, it stores a message and fires Error. Otherwise it reads or writes one property.
 * Get blocks put the property value in an output variable. Set blocks cast an input value, assign
 * it, then hand the same particle system on through their output variable so later blocks can keep
 * working on it.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes a boolean into the particle system's loop property and forwards the modified particle
	/// system. The string arguments give the block's label and category, and ParentName files it
	/// with the other Set blocks.
	/// </summary>
	[VisualLogicBlock("loop", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets loop (Boolean) property of ParticleSystem")]
	public class ParticleSystemloopSet : LogicBlock
	{
		/// <summary>
		/// Source object. It is read with an as cast, so a value of any other type becomes null and
		/// follows the same error path as a missing one.
		/// </summary>
		public Variable ParticleSystemIn;
		/// <summary>
		/// Value to assign to loop. It is cast to bool only after the particle system check has
		/// passed.
		/// </summary>
		public Variable loopIn;

		/// <summary>
		/// Written only on success and holds the very instance that was changed. On the error path
		/// it keeps whatever an earlier run left in it.
		/// </summary>
		public Variable ParticleSystemOut;
		
		/// <summary>
		/// Assigned only when the particle system is missing. A later successful run does not clear
		/// it, so it can still hold the old message.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers the trigger names In can fire. The "Error" string here must match the one
		/// passed to ActivateTrigger, or the error branch fires a name that was never registered.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        /// <summary>
        /// Runs each time the block is entered. It either fires Error and returns, or changes loop,
        /// publishes the object and fires the unnamed trigger, never both.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			// A null input and an input of the wrong type both end up as null here, and both are
			// reported with the same message.
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			// The comparison uses UnityEngine.Object's overloaded operator, so a particle system
			// that has already been destroyed also counts as null and takes the error branch.
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				// The message is stored before the trigger fires, so blocks hanging off Error can
				// already read it.
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// If loopIn holds something that cannot be cast to bool, the cast throws at this
				// point. Neither trigger fires and ParticleSystemOut is left unchanged.
				particleSystem.loop = (bool)loopIn.Value;

				// Set after the property write, so any block reading the output sees loop already
				// updated.
				ParticleSystemOut.Value = particleSystem;
				
				// The no-argument call comes last, after both the property and the output are in
				// place.
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads playOnAwake and publishes it as a boolean. The particle system itself is not passed
	/// on, since Get blocks have no particle system output.
	/// </summary>
	[VisualLogicBlock("playOnAwake", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return playOnAwake (Boolean) property of ParticleSystem")]
	public class ParticleSystemplayOnAwakeGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		/// <summary>
		/// Written only when a particle system is present. After an error it still holds the value
		/// from the previous successful run.
		/// </summary>
		public Variable playonawakeOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			// Same lookup as every block here: a wrong type, a null or a destroyed object all lead
			// to the Error trigger.
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The value is read at the moment In runs. Later changes to the particle system do
				// not show up here until the block is entered again.
				playonawakeOut.Value = particleSystem.playOnAwake;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets playOnAwake from a boolean input and forwards the particle system, the same way the
	/// loop setter does.
	/// </summary>
	[VisualLogicBlock("playOnAwake", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of ParticleSystem")]
	public class ParticleSystemplayOnAwakeSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		/// <summary>
		/// Must hold a boolean by the time In runs, because it is only cast after the null check.
		/// </summary>
		public Variable playOnAwakeIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The write happens before the output and the trigger, so downstream blocks see
				// the new setting.
				particleSystem.playOnAwake = (bool)playOnAwakeIn.Value;

				// Forwarding the same reference lets several Set blocks be chained on one particle
				// system without fetching it again.
				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the particle system's time as a float. Unlike the other Get blocks, its output carries
	/// an explicit Parameter attribute.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return time (Single) property of ParticleSystem")]
	public class ParticleSystemtimeGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		/// <summary>
		/// Declared as a float output with the display name "time". The other output variables in
		/// this file carry no attribute.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name="time")]
		public Variable timeOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			// The same null test as the other blocks, so a destroyed particle system is reported
			// as NULL as well.
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The value stored here is the Single that the property returns, so a reading such
				// as 1.25 arrives as the float 1.25.
				timeOut.Value = particleSystem.time;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the particle system's time from a float input and forwards the object.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of ParticleSystem")]
	public class ParticleSystemtimeSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		/// <summary>
		/// Declared as a float input named "time", which matches the (float) cast applied to it in
		/// In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name="time")]
		public Variable timeIn; 
		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The cast needs a float. Anything that cannot be cast throws here, before the
				// output or either trigger is touched.
				particleSystem.time = (float)timeIn.Value;

				// Assigned only after the time write has succeeded.
				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads duration as a float. There is no matching Set block in this group.
	/// </summary>
	[VisualLogicBlock("duration", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return duration (Single) property of ParticleSystem")]
	public class ParticleSystemdurationGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable durationOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// A read-only pass-through: the particle system is not changed and is not
				// forwarded.
				durationOut.Value = particleSystem.duration;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads playbackSpeed as a float.
	/// </summary>
	[VisualLogicBlock("playbackSpeed", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return playbackSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemplaybackSpeedGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable playbackspeedOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The output gets whatever playbackSpeed currently returns. If a setter block ran
				// earlier in the same flow, that value shows up here.
				playbackspeedOut.Value = particleSystem.playbackSpeed;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes playbackSpeed from a float input and forwards the object.
	/// </summary>
	[VisualLogicBlock("playbackSpeed", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets playbackSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemplaybackSpeedSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		/// <summary>
		/// Cast with (float) in In. A value that cannot be cast throws there rather than going
		/// through Error.
		/// </summary>
		public Variable playbackSpeedIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The property takes the cast value as it is. No range check is made here, so a
				// value such as 0 or a negative number is passed straight to the particle system.
				particleSystem.playbackSpeed = (float)playbackSpeedIn.Value;

				// Forwarded only once the write has gone through.
				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads particleCount, the Int32 property named in the description, into an output.
	/// </summary>
	[VisualLogicBlock("particleCount", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return particleCount (Int32) property of ParticleSystem")]
	public class ParticleSystemparticleCountGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable particlecountOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Written as an int. For example, a system whose property reports 12 leaves 12 in
				// the output.
				particlecountOut.Value = particleSystem.particleCount;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads safeCollisionEventSize as an Int32. There is no Set counterpart.
	/// </summary>
	[VisualLogicBlock("safeCollisionEventSize", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return safeCollisionEventSize (Int32) property of ParticleSystem")]
	public class ParticleSystemsafeCollisionEventSizeGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable safecollisioneventsizeOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Only read here. A null or destroyed system fires Error before this line, so the
				// output is not written on that path.
				safecollisioneventsizeOut.Value = particleSystem.safeCollisionEventSize;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads enableEmission as a boolean.
	/// </summary>
	[VisualLogicBlock("enableEmission", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return enableEmission (Boolean) property of ParticleSystem")]
	public class ParticleSystemenableEmissionGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable enableemissionOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The current value at the time In runs, so it reflects any earlier enableEmission
				// Set block in the flow.
				enableemissionOut.Value = particleSystem.enableEmission;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes enableEmission from a boolean input and forwards the particle system.
	/// </summary>
	[VisualLogicBlock("enableEmission", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets enableEmission (Boolean) property of ParticleSystem")]
	public class ParticleSystemenableEmissionSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		/// <summary>
		/// Must be castable to bool when In runs. It is checked only by the cast itself.
		/// </summary>
		public Variable enableEmissionIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Applied before the output and the trigger, so downstream blocks see emission
				// already switched.
				particleSystem.enableEmission = (bool)enableEmissionIn.Value;

				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads emissionRate as a float.
	/// </summary>
	[VisualLogicBlock("emissionRate", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return emissionRate (Single) property of ParticleSystem")]
	public class ParticleSystememissionRateGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable emissionrateOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The value lands in the output and the unnamed trigger fires after it, so
				// connected blocks read the new value.
				emissionrateOut.Value = particleSystem.emissionRate;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes emissionRate from a float input and forwards the particle system.
	/// </summary>
	[VisualLogicBlock("emissionRate", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets emissionRate (Single) property of ParticleSystem")]
	public class ParticleSystememissionRateSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable emissionRateIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// A failed cast throws here, which leaves both errorMessage and ParticleSystemOut
				// untouched.
				particleSystem.emissionRate = (float)emissionRateIn.Value;

				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads startSpeed as a float.
	/// </summary>
	[VisualLogicBlock("startSpeed", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return startSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemstartSpeedGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable startspeedOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The particle system is not forwarded. A later block that needs it has to read it
				// from the same source variable.
				startspeedOut.Value = particleSystem.startSpeed;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes startSpeed from a float input and forwards the object.
	/// </summary>
	[VisualLogicBlock("startSpeed", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets startSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemstartSpeedSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startSpeedIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The input is cast to float and assigned with no range check.
				particleSystem.startSpeed = (float)startSpeedIn.Value;

				// The same instance that the input carried, so chained blocks work on one particle
				// system.
				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads startSize as a float.
	/// </summary>
	[VisualLogicBlock("startSize", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return startSize (Single) property of ParticleSystem")]
	public class ParticleSystemstartSizeGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable startsizeOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// A single float for the whole system, copied out at the moment In runs.
				startsizeOut.Value = particleSystem.startSize;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes startSize from a float input and forwards the particle system.
	/// </summary>
	[VisualLogicBlock("startSize", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets startSize (Single) property of ParticleSystem")]
	public class ParticleSystemstartSizeSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startSizeIn;

		public Variable ParticleSystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// Written before the output is set. If the cast throws, the size stays unchanged
				// and nothing is forwarded.
				particleSystem.startSize = (float)startSizeIn.Value;

				ParticleSystemOut.Value = particleSystem;
				
				ActivateTrigger();
			}
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads startColor, which the description gives as a Color. There is no Color setter in this
	/// group.
	/// </summary>
	[VisualLogicBlock("startColor", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return startColor (Color) property of ParticleSystem")]
	public class ParticleSystemstartColorGet : LogicBlock
	{
		public Variable ParticleSystemIn;

		public Variable startcolorOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


        [EntryTrigger]
        public void In()
        {
			UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			bool isNotNull = particleSystem != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The output receives the Color value. A null or destroyed system fires Error
				// earlier, so this line only runs when the object is present.
				startcolorOut.Value = particleSystem.startColor;
				
				ActivateTrigger();
			}
		}

	}
}
