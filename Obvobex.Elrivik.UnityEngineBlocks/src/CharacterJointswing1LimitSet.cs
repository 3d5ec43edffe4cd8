/*
 * Sets the swing1Limit of the CharacterJoint in CharacterJointIn from the SoftJointLimit in
 * swing1LimitIn, then passes the joint on through CharacterJointOut. All fields of the limit are
 * replaced together. A joint input that is null, destroyed or not a CharacterJoint fires Error and
 * changes nothing.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets swing1Limit (SoftJointLimit) property of CharacterJoint")]
    [VisualLogicBlock("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    public class CharacterJointswing1LimitSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed SoftJointLimit. Null or another type makes the unboxing cast in In
		/// throw, so In exits without firing either trigger.
		/// </summary>
		public Variable swing1LimitIn;
		public Variable CharacterJointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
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
				characterjoint.swing1Limit = (UnityEngine.SoftJointLimit)swing1LimitIn.Value;
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
