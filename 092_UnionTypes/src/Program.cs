namespace UnionTypes {
    public class Program {
        /// <summary>
        /// One variable holds either member, chosen by the flag; Run is bound at run time.
        /// </summary>
        public static void Main() {
            foreach (bool flag in new[] { true, false }) {
                dynamic member;
                if (flag)
                    member = new FirstUnionMember();
                else
                    member = new SecondUnionMember();
                member.Run();
            }
        }
    }
}
