/*
 * Static helpers that store a list of guardado entries as JSON under
 * Application.persistentDataPath, one file per FileName. SaveData writes an array. LoadSave reads
 * the file and copies each entry's nivel into the Chica at the same index. ResetData zeroes every
 * entry before writing. Each write replaces the whole file.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;


namespace UnityEngine
{
    public class DataManager : MonoBehaviour
    {
        private static string path = Application.persistentDataPath;
        private static string json;
        private static string json2;
        public static void SaveData(string FileName, guardado[] Save)
        {
            // For example, FileName save1 gives the path <persistentDataPath>/save1.json.
            var path = DataManager.path + "/" + FileName + ".json";
            print(path);
            string saveinfo = JsonUtilityArray.ToJson(Save, true);
            print(JsonUtilityArray.ToJson(Save));
            // File.CreateText truncates an existing file, so the previous save is replaced, not
            // appended to.
            using (StreamWriter sw = File.CreateText(path))
            {
                sw.WriteLine(saveinfo);
            }
        }


        public static void LoadSave(string FileName, Chica[] chicas)
        {
            var path = Application.persistentDataPath + "/" + FileName + ".json";
            // OpenText throws if the file doesn't exist, so a SaveData or ResetData for this name
            // must run before the first LoadSave. The line read here is discarded.
            using (StreamReader sr = File.OpenText(path)) 
            {
                sr.ReadLine();
            }
            json2 = File.ReadAllText(path);
            guardado[] data = JsonUtilityArray.FromJson<guardado>(json2);

            // data needs at least chicas.Length entries, or indexing past its end throws.
            for (int i = 0; i < chicas.Length; i++)
            {
                chicas[i].nivel = data[i].nivel;
            }


        }
        public static void ResetData(string FileName, List<guardado> save)
        {
            var path = DataManager.path + "/" + FileName + ".json";

            // The caller's own entries are zeroed, so the list in memory also ends up at 0, not
            // only the file.
            foreach (var item in save)
            {
                item.nivel = 0;
            }
            string saveinfo = JsonUtilityArray.ToJson(save.ToArray(), true);
            using (StreamWriter sw = File.CreateText(path))
            {
                sw.WriteLine(saveinfo);
            }

        }

    }
}
