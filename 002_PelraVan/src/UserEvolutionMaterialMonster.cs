/*
 * Serializable user data type that extends the generated base class and can be built empty, from a
 * JSON node, or as a copy of another instance.
 */
using System;
using UnityEngine;
using SimpleJSON;

namespace PelraVan
{
[Serializable]
public class UserEvolutionMaterialMonster : Generate.UserEvolutionMaterialMonster
{

    public UserEvolutionMaterialMonster()
    {
    }

    public UserEvolutionMaterialMonster(JSONNode json)
    {
        LoadJson(json);
    }

    public UserEvolutionMaterialMonster(UserEvolutionMaterialMonster src) : base(src)
    {
    }

    public override void Init()
    {

    }

}

}
