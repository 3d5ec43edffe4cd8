/*
 * Replaces the swing2Limit of the CharacterJoint in CharacterJointIn with the SoftJointLimit from
 * swing2LimitIn and forwards the same joint on CharacterJointOut. The limit struct is assigned
 * whole. An unusable joint input sets errorMessage, fires Error and leaves both the joint and
 * CharacterJointOut as they were.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets swing2Limit (SoftJointLimit) property of CharacterJoint")]
    [VisualLogicBlock("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    public class CharacterJointswing2LimitSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed SoftJointLimit. Unboxing null or another type throws inside In, and
		/// then no trigger fires.
		/// </summary>
		public Variable swing2LimitIn;
		public Variable CharacterJointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error must match the literal passed to ActivateTrigger in the null branch of In.
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				characterjoint.swing2Limit = (UnityEngine.SoftJointLimit)swing2LimitIn.Value;
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
