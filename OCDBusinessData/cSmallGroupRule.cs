namespace OCDBusinessData
{
    /// <summary>
    /// A class flag of a service class: children of preferred service PreferredServiceId (1, 2
    /// or 3) who attend as the service flag says go to one of the rule's small groups.
    /// </summary>
    public class cSmallGroupRule
    {
        public int SmallGroupRuleId;
        public int ServiceClassId;
        public int ServiceFlagId;
        public int PreferredServiceId;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cSmallGroupRule(string userId)
        {
            UserId = userId;
        }
    }
}
