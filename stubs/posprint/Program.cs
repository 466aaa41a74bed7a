// Stands in for the receipt-printer programs posprint.exe and posprint1.exe that the program
// starts from its folder. It reads print.ini (and printset.ini for the port) from its folder and,
// instead of printing, appends the receipt as text lines to receipt.txt there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace posprint
{
    class Program
    {
        static void Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;

            // print.ini: time, goods ("A^B^"), food amount, payment label (only for cash, card or
            // prepaid), phone, address, note, company name, amounts ("A^B^" or one amount).
            List<string> l = new List<string>(File.ReadAllLines(dir + "print.ini", Encoding.Default));
            string pay = "";
            if (l[3] == "현금" || l[3] == "카드" || l[3] == "선결제")
            {
                pay = l[3];
                l.RemoveAt(3);
            }
            string[] goods = l[1].Split('^');
            string[] amts = l[l.Count - 1].Split('^');
            string note = string.Join(" ", l.GetRange(5, l.Count - 7));

            // printset.ini: port, rate, data bits, parity, stop bits, handshake.
            string port = "";
            if (File.Exists(dir + "printset.ini"))
                port = string.Join(" ", File.ReadAllLines(dir + "printset.ini", Encoding.Default));

            StreamWriter w = new StreamWriter(dir + "receipt.txt", true, Encoding.Default);
            w.WriteLine("------------------------------------------");
            w.WriteLine("프린터 : " + port);
            w.WriteLine(l[l.Count - 2]);
            w.WriteLine(l[0]);
            for (int i = 0; i < goods.Length; i++)
            {
                if (goods[i] == "") continue;
                w.WriteLine(goods[i] + "  " + (i < amts.Length ? amts[i] : ""));
            }
            w.WriteLine("합계 : " + l[2]);
            w.WriteLine("결제 : " + pay);
            w.WriteLine("전화 : " + l[3]);
            w.WriteLine("주소 : " + l[4]);
            w.WriteLine("메모 : " + note);
            w.WriteLine("------------------------------------------");
            w.Close();
        }
    }
}
