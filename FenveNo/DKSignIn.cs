/*
 * Sign-in entry serialized as a type, a prize given as an int key-value pair, and a day number.
 */
using ProtoBuf;
using FenveNo;

namespace FenveNo
{
    [ProtoContract]
    public class DKSignIn : DKObject
    {
        public DKSignIn()
        {
        }
        [ProtoMember(1)]
        public int type { get; set; }

        [ProtoMember(2)]
        public DKKeyValue<int, int> prize { get; set; }

        [ProtoMember(3)]
        public int day { get; set; }
    }
}
