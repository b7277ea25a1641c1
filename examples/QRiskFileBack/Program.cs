/*
 * Prints each SNOMED code a QRisk request JSON file would file back, one per line, and then their
 * count. It exits with 1 when no existing file path is given.
 */
using System;
using System.IO;
using Integrate.SharedSchemas.Dto;
using Integrate.SharedSchemas.LocalServiceApi.ClinicalTerms;
using Newtonsoft.Json;

namespace QRiskFileBack
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: QRiskFileBack <qrisk-request.json>");
                return 1;
            }

            var dto = JsonConvert.DeserializeObject<QRiskDataDto>(File.ReadAllText(args[0]));
            var codes = new QRiskSurvey().MapFromDto(dto.QRiskData).GetSnomedCodesForFileBack();

            foreach (var code in codes)
            {
                var line = $"{code.Header}: {code.Code} {code.Label}";
                if (code.Value != null)
                    line += $" = {code.Value} {code.Units}";
                // Interpolating a null label or null units leaves a trailing space, so a weight
                // code with null units would end in "= 82 " before trimming.
                Console.WriteLine(line.TrimEnd());
            }

            Console.WriteLine($"{codes.Length} codes to file back");
            return 0;
        }
    }
}
