/*
 * Builds a new AchievementDescription from seven input variables, publishes it on result, and
 * copies each input unchanged to its matching output so later blocks can reuse the same values. On
 * success the flow continues through the parameterless ActivateTrigger. Any exception inside the
 * try, whether from a cast or from construction, writes a fixed message to errorMessage and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Create")]
    [VisualLogicBlockDescription(@"AchievementDescription Constructor

Input parameters:
 - id (String)
 - title (String)
 - image (Texture2D)
 - achievedDescription (String)
 - unachievedDescription (String)
 - hidden (Boolean)
 - points (Int32)

Output parameters:
 - id (String)
 - title (String)
 - image (Texture2D)
 - achievedDescription (String)
 - unachievedDescription (String)
 - hidden (Boolean)
 - points (Int32)
 - result (Instance of AchievementDescription)
 - errorMessage (String)
")]
	public class AchievementDescriptionConstructor  : LogicBlock
	{
		#region Variable(s)
		
		/// <summary>
		/// Each In/Out pair carries one constructor argument. The In side is read once per call,
		/// and the Out side receives the same value only after construction succeeds.
		/// </summary>
		public Variable idIn; // String
		public Variable idOut; // String
		public Variable titleIn; // String
		public Variable titleOut; // String
		public Variable imageIn; // Texture2D
		public Variable imageOut; // Texture2D
		public Variable achievedDescriptionIn; // String
		public Variable achievedDescriptionOut; // String
		public Variable unachievedDescriptionIn; // String
		public Variable unachievedDescriptionOut; // String
		public Variable hiddenIn; // Boolean
		public Variable hiddenOut; // Boolean
		public Variable pointsIn; // Int32
		public Variable pointsOut; // Int32
		public Variable result; // Instance of AchievementDescription

		// Error message
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		#endregion
		
		#region Triggers
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            try
            {
                // Each input is cast to its parameter type right at the call. A value that does
                // not cast throws inside the try and ends on Error, and result is not assigned.
                result.Value = new AchievementDescription((string)idIn.Value
                   , (string)titleIn.Value
                   , (Texture2D)imageIn.Value
                   , (string)achievedDescriptionIn.Value
                   , (string)unachievedDescriptionIn.Value
                   , (bool)hiddenIn.Value
                   , (int)pointsIn.Value);

				// Outputs are copied only after the object exists, so a failed call leaves every
				// Out variable as it was.
				idOut.Value = idIn.Value;
				titleOut.Value = titleIn.Value;
				imageOut.Value = imageIn.Value;
				achievedDescriptionOut.Value = achievedDescriptionIn.Value;
				unachievedDescriptionOut.Value = unachievedDescriptionIn.Value;
				hiddenOut.Value = hiddenIn.Value;
				pointsOut.Value = pointsIn.Value;

                // This call sits inside the try, so an exception raised while it runs is also
                // caught and reported through Error.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }


		}
		#endregion
	}
}
