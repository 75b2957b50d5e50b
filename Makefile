# Builds the Sobre transaction (src/) and the stand-in GeneXus runtime (stubs/) into bin/, as GeneXus compiles with csc.
SRC := $(shell find src stubs -name '*.cs')
REFS := -r:System.Web -r:System.Web.Services -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite

bin/sobre.dll: $(SRC)
	mkdir -p bin
	mcs -t:library -nologo -nowarn:169,414,649 -out:$@ $(REFS) $(SRC)

test: bin/sobre.dll
	sh tests/run.sh

run: bin/sobre.dll
	sh serve.sh . 8080 9000

.PHONY: test run
