/* The client event 'COPIAR' of the web panel "Marcas por día" (marcasdia): the four marks of the grid row ("0003")
   are kept in the page's hidden vMARHING1ANT, vMARHSAL1ANT, vMARHING2ANT, vMARHSAL2ANT, which 'PEGAR' posts. */
function e240w2_client(row) {
   var marks = ["vMARHING1", "vMARHSAL1", "vMARHING2", "vMARHSAL2"];
   for (var i = 0; i < marks.length; i++)
      document.getElementById(marks[i] + "ANT").value = document.getElementById(marks[i] + "_" + row).value;
}
