/*
 * Turns an enum type into a list of KeyValuePair<Enum, string>, one pair per value from
 * Enum.GetValues. Each label is the value's Description attribute text when present, otherwise its
 * name, and a null type yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
 

namespace Gestor_SR_2010
{
    public class Leitor
    {        
         
        public static IList Listar(Type tipo)
        {
            ArrayList objs = new ArrayList();
            if (tipo != null)
            {
                Array itens = Enum.GetValues(tipo);
                foreach (Enum item in itens)
                {
                    objs.Add(new KeyValuePair<Enum, string>(item,
                    ObterDescricao(item)));
                }
                
                
            }
            return objs;
        }
 
        private static string ObterDescricao(Enum valor)
        {
            FieldInfo campo = valor.GetType().GetField(valor.ToString());
            DescriptionAttribute[] atributos =
            (DescriptionAttribute[])campo.GetCustomAttributes(
            typeof(DescriptionAttribute), false);
            // An attribute whose Description is null yields "Nulo" instead of the value's name.
            return (atributos.Length > 0) ? (atributos[0].Description ?? "Nulo") : valor.ToString();
        }
    }
}
