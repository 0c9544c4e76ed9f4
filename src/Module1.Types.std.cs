// Declarations of the native C++ standard-library types (namespace std) that the Module1 pieces
// use only through pointers, in their plainest compiling form: stand-ins for the native 32-bit
// layouts, not implementations. A size is given only where typed pointer arithmetic or sizeof
// needs it, taken from the comments in the code; nested types sit where the code nests them.
// ahv, any, aob, aoc, aod, aqk, aql, aqn, aqo, aqp, aqr, arl, arm, nk and nl (vector iterators,
// allocators and values, auto_ptr and auto_ptr_ref) are named unqualified, through the
// `using std;` of Module1.10.cs and Module1.convVS.cs.
using System.Runtime.InteropServices;

namespace std
{
    internal struct _Bool_struct
    {
    }

    internal struct _Container_base0
    {
    }

    internal struct _Nonscalar_ptr_iterator_tag
    {
    }

    internal struct _Scalar_ptr_iterator_tag
    {
    }

    internal struct abi
    {
    }

    internal struct abj
    {
    }

    internal struct abk
    {
    }

    internal struct abl
    {
    }

    internal struct abm
    {
        internal struct _Node
        {
        }
    }

    internal struct abn
    {
    }

    internal struct abo
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acd
    {
    }

    internal struct ace
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acf
    {
    }

    internal struct acg
    {
    }

    internal struct aci
    {
    }

    internal struct acj
    {
    }

    internal struct ack
    {
    }

    internal struct acl
    {
    }

    internal struct acm
    {
    }

    internal struct acn
    {
    }

    internal struct aco
    {
    }

    internal struct acq
    {
    }

    internal struct acy
    {
    }

    internal struct ada
    {
    }

    internal struct adk
    {
    }

    internal struct adl
    {
    }

    internal struct adm
    {
    }

    internal struct adn
    {
    }

    internal struct adp
    {
    }

    internal struct adq
    {
    }

    internal struct aef
    {
    }

    internal struct aej
    {
    }

    internal struct aek
    {
    }

    internal struct aez
    {
    }

    internal struct afa
    {
    }

    internal struct afb
    {
    }

    internal struct afd
    {
    }

    internal struct afe
    {
    }

    internal struct afn
    {
    }

    internal struct afo
    {
    }

    internal struct afp
    {
    }

    internal struct agd
    {
    }

    internal struct age
    {
    }

    internal struct agf
    {
    }

    internal struct agg
    {
    }

    internal struct agi
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct agx
    {
    }

    internal struct agy
    {
    }

    internal struct agz
    {
    }

    internal struct ahb
    {
    }

    internal struct ahc
    {
    }

    internal struct ahd
    {
    }

    internal struct ahv
    {
    }

    internal struct ahw
    {
    }

    internal struct aik
    {
    }

    internal struct ail
    {
    }

    internal struct aim
    {
    }

    internal struct aix
    {
    }

    internal struct aiy
    {
    }

    internal struct aiz
    {
    }

    internal struct aja
    {
    }

    internal struct ajc
    {
    }

    internal struct aje
    {
    }

    internal struct ajg
    {
    }

    internal struct ajh
    {
    }

    internal struct aji
    {
    }

    internal struct ajk
    {
    }

    internal struct ajl
    {
    }

    internal struct ajn
    {
    }

    internal struct ajo
    {
    }

    internal struct ajp
    {
    }

    internal struct akf
    {
    }

    internal struct akg
    {
    }

    internal struct akh
    {
    }

    internal struct aki
    {
    }

    internal struct akj
    {
    }

    internal struct akk
    {
    }

    internal struct akl
    {
    }

    internal struct akm
    {
    }

    internal struct akn
    {
    }

    internal struct akq
    {
    }

    internal struct akr
    {
        internal struct _Node
        {
        }
    }

    internal struct aks
    {
    }

    internal struct akt
    {
    }

    internal struct aku
    {
    }

    internal struct akv
    {
    }

    internal struct akw
    {
    }

    internal struct akx
    {
    }

    internal struct aky
    {
    }

    internal struct akz
    {
    }

    internal struct alb
    {
    }

    internal struct amd
    {
    }

    internal struct ame
    {
    }

    internal struct amu
    {
    }

    internal struct amv
    {
    }

    internal struct amw
    {
    }

    internal struct amy
    {
    }

    internal struct amz
    {
    }

    internal struct an
    {
    }

    internal struct ana
    {
    }

    internal struct anb
    {
    }

    internal struct anc
    {
    }

    internal struct ane
    {
    }

    internal struct anf
    {
    }

    internal struct ang
    {
    }

    internal struct anh
    {
    }

    internal struct ani
    {
    }

    internal struct anj
    {
    }

    internal struct ank
    {
    }

    internal struct anl
    {
    }

    internal struct anm
    {
    }

    internal struct ano
    {
    }

    internal struct any
    {
    }

    internal struct aob
    {
    }

    internal struct aoc
    {
    }

    internal struct aod
    {
    }

    internal struct aoe
    {
    }

    internal struct apk
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct apl
    {
    }

    internal struct apm
    {
    }

    internal struct apo
    {
    }

    internal struct aqk
    {
    }

    internal struct aql
    {
    }

    internal struct aqm
    {
    }

    internal struct aqn
    {
    }

    internal struct aqo
    {
    }

    internal struct aqp
    {
    }

    internal struct aqr
    {
    }

    internal struct ark
    {
    }

    internal struct arl
    {
    }

    internal struct arm
    {
    }

    internal struct arw
    {
    }

    internal struct arx
    {
    }

    internal struct arz
    {
    }

    internal struct asa
    {
    }

    internal struct asb
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ass
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ast
    {
    }

    internal struct asu
    {
    }

    internal struct asv
    {
    }

    internal struct asw
    {
    }

    internal struct asx
    {
    }

    internal struct asy
    {
    }

    internal struct asz
    {
    }

    internal struct atb
    {
    }

    internal struct atl
    {
    }

    internal struct atm
    {
    }

    internal struct atn
    {
    }

    internal struct ato
    {
    }

    internal struct atp
    {
    }

    internal struct aug
    {
    }

    internal struct auh
    {
    }

    internal struct auj
    {
    }

    internal struct auk
    {
    }

    internal struct aum
    {
    }

    internal struct aun
    {
    }

    internal struct auo
    {
    }

    internal struct auq
    {
    }

    internal struct avk
    {
    }

    internal struct avl
    {
    }

    internal struct avm
    {
    }

    internal struct avn
    {
    }

    internal struct avv
    {
    }

    /// <summary>
    /// A native string: 28 bytes (the text or its buffer pointer at 0, the length at 16, the
    /// capacity at 20), the size the element-by-element copies in Module1.2.cs step by.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct bp
    {
    }

    internal struct bw
    {
    }

    internal struct ca
    {
    }

    internal struct ce
    {
    }

    internal struct cf
    {
    }

    internal struct cn
    {
    }

    internal struct codecvt_base
    {
    }

    internal struct cw
    {
    }

    internal struct cy
    {
    }

    internal struct da
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct dc
    {
    }

    internal struct forward_iterator_tag
    {
    }

    internal struct input_iterator_tag
    {
    }

    internal struct js
    {
    }

    internal struct kd
    {
    }

    internal struct ke
    {
    }

    internal struct kg
    {
    }

    internal struct kh
    {
    }

    internal struct kl
    {
    }

    internal struct kn
    {
    }

    internal struct locale
    {
        internal struct facet
        {
        }
    }

    internal struct mo
    {
    }

    internal struct mp
    {
    }

    internal struct mv
    {
    }

    internal struct nj
    {
    }

    internal struct nk
    {
    }

    internal struct nl
    {
    }

    internal struct nt
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qc
    {
    }

    internal struct qd
    {
    }

    internal struct qh
    {
    }

    internal struct qj
    {
    }

    internal struct qk
    {
    }

    internal struct ql
    {
    }

    internal struct qm
    {
    }

    internal struct qn
    {
    }

    internal struct qo
    {
    }

    internal struct qp
    {
        internal enum _Initfl
        {
            // The only mode the code names; 1 as natively, so a zeroed _Initfl does not read as it.
            _Openfl = 1
        }
    }

    internal struct qq
    {
    }

    internal struct qr
    {
    }

    internal struct qt
    {
    }

    internal struct qv
    {
    }

    internal struct qx
    {
    }

    internal struct qz
    {
    }

    /// <summary>
    /// Passes where a forward_iterator_tag is expected (Module1.3.cs assigns one to the other).
    /// </summary>
    internal struct random_access_iterator_tag
    {
        public static implicit operator forward_iterator_tag(random_access_iterator_tag tag)
        {
            return default(forward_iterator_tag);
        }
    }

    internal struct rb
    {
    }

    internal struct rc
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct rd
    {
    }

    internal struct re
    {
    }

    internal struct rg
    {
    }

    internal struct rh
    {
    }

    internal struct ri
    {
    }

    internal struct rj
    {
    }

    internal struct rm
    {
    }

    internal struct ry
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct sq
    {
    }

    internal struct sr
    {
    }

    internal struct ss
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct st
    {
    }

    internal struct um
    {
    }

    internal struct uo
    {
    }

    internal struct up
    {
    }

    internal struct ur
    {
    }

    internal struct ut
    {
    }

    internal struct uy
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct va
    {
    }

    internal struct zh
    {
    }

    internal struct zi
    {
    }
}
