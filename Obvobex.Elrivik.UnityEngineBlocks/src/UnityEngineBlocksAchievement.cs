/*
 * Exposes properties of Unity's Achievement class (UnityEngine.SocialPlatforms.Impl) as visual
 * logic blocks: getters for id, percentCompleted and completed, and setters for id and
 * percentCompleted. Every block works the same way. OnInitializeDefaultData registers the Exit and
 * Error output triggers. The In entry trigger reads AchievementIn, then either reads or writes one
 * property and fires the plain trigger, or writes a fixed message to errorMessage and fires Error.
 * The blocks share no state; data moves only through their Variable slots.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return id (String) property of Achievement")]
	[VisualLogicBlock("id", "UnityEngine/Achievement", ParentName = "Achievement Get")]
	public class AchievementidGet : LogicBlock
	{
		public Variable AchievementIn;
		public Variable idOut;
		/// <summary>
		/// Written only on the Error path, so the Exit path leaves any earlier message in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Error has to be registered because In fires it by name when the input is not an
			// Achievement.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for an empty input and for a value of any other type, so
			// both cases take the Error branch instead of throwing.
			Achievement achievement = AchievementIn.Value as Achievement;
			if (achievement != null)
			{
				idOut.Value = achievement.id;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlock("id", "UnityEngine/Achievement", ParentName = "Achievement Set")]
	[VisualLogicBlockDescription("Sets id (String) property of Achievement")]
	public class AchievementidSet : LogicBlock
	{
		public Variable AchievementIn;
		public Variable idIn;
		public Variable AchievementOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Achievement achievement = AchievementIn.Value as Achievement;
			if (achievement != null)
			{
				// The cast accepts a string or null; a value of any other type throws
				// InvalidCastException here, before AchievementOut is written and before either
				// trigger fires.
				achievement.id = (string)idIn.Value;
				// Achievement is a class, so this passes on the same object that was just
				// modified, not a copy; any other holder of that reference sees the new id too.
				AchievementOut.Value = achievement;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlockDescription("Return percentCompleted (Double) property of Achievement")]
	[VisualLogicBlock("percentCompleted", "UnityEngine/Achievement", ParentName = "Achievement Get")]
	public class AchievementpercentCompletedGet : LogicBlock
	{
		public Variable AchievementIn;
		public Variable percentcompletedOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Achievement achievement = AchievementIn.Value as Achievement;
			if (achievement != null)
			{
				percentcompletedOut.Value = achievement.percentCompleted;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlockDescription("Sets percentCompleted (Double) property of Achievement")]
	[VisualLogicBlock("percentCompleted", "UnityEngine/Achievement", ParentName = "Achievement Set")]
	public class AchievementpercentCompletedSet : LogicBlock
	{
		public Variable AchievementIn;
		public Variable percentCompletedIn;
		public Variable AchievementOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Achievement achievement = AchievementIn.Value as Achievement;
			if (achievement != null)
			{
				// Unboxing needs exactly a boxed double: a boxed int 50 or float 50f throws
				// InvalidCastException, and a null input throws NullReferenceException, both
				// before the Achievement is changed.
				achievement.percentCompleted = (double)percentCompletedIn.Value;
				AchievementOut.Value = achievement;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlockDescription("Return completed (Boolean) property of Achievement")]
	[VisualLogicBlock("completed", "UnityEngine/Achievement", ParentName = "Achievement Get")]
	public class AchievementcompletedGet : LogicBlock
	{
		public Variable AchievementIn;
		public Variable completedOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Achievement achievement = AchievementIn.Value as Achievement;
			if (achievement != null)
			{
				// Outputs a boxed bool.
				completedOut.Value = achievement.completed;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
